using System.Drawing;
using System.Windows.Forms;

namespace Szakdolgozat
{
    //TODO: a saját issue-ja készíti el
    public partial class harmasTipusuAlgoritmusok : Form
    {
        public harmasTipusuAlgoritmusok(string s, Point loc)
        {
        }
    }
}
