using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    //TODO: a saját issue-ja készíti el
    public partial class AutomataAlgoritmusai : Form
    {
        public AutomataAlgoritmusai(string s, Point loc, bool b)
        {
        }
    }
}
