using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    //TODO: a saját issue-ja készíti el
    public partial class kettesTipusuAlgoritmusok : Form
    {
        public kettesTipusuAlgoritmusok(string s, Point loc)
        {
        }
    }
}
