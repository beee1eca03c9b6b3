/*
 * Builds the fixed-size, non-resizable help dialog. A padded label filling the window lists the
 * usage steps, and an OK button docked underneath returns DialogResult.OK, which closes the form
 * when it is shown with ShowDialog.
 */
using System.Windows.Forms;

namespace Free_Docx_to_Doc_Converter
{
    public class Help : Form
    {
        public Help()
        {
            Label text = new Label();
            text.Dock = DockStyle.Fill;
            text.Padding = new Padding(10);
            text.Text = "1. Add .docx files with \"Add Files\", or every .docx of a folder with \"Add Folder\".\r\n" +
                "2. Mark the files to convert in the Mark column; a click on a row marks or unmarks it.\r\n" +
                "3. Save the .doc files in the source folder, or choose \"Customize\" and a folder with \"Browse...\".\r\n" +
                "4. Choose Queue (one file after another) or Parallel (all at once), then click Convert.\r\n" +
                "5. The button at the end of a row starts or stops that file alone.\r\n" +
                "6. \"Remove Completed\" removes the converted files; \"Remove Selected\" removes the marked files that are not converting.";
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            // Adding the Fill label before the Bottom button puts the label on top of the z-order,
            // so it is docked last and takes only the space the button leaves. In the other order
            // the button would cover the end of the text.
            Controls.Add(text);
            Controls.Add(ok);
            // Pressing Enter also clicks OK.
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(460, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Help";
        }
    }
}
