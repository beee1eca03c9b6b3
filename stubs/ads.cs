// Stand-in for the ad service's control (ads.ads): it keeps the ad address it is given and fetches nothing.
using System.Windows.Forms;

namespace ads
{
    public class ads : UserControl
    {
        public string SetAdURL { get; set; }
    }
}
