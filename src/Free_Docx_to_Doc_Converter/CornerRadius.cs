/*
 * An empty class; FrmMain only keeps an instance of it in a property.
 */
namespace Free_Docx_to_Doc_Converter
{
    public class CornerRadius
    {
    }
}
