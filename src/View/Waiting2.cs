using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// A "please wait" window with a moving bar, shown modeless while a long step runs on the
    /// caller's thread; the caller closes it when the step is done. tieude is the message,
    /// title the window caption; thongbao_ok is the message of a finished step, which the caller
    /// shows itself when it needs one.
    /// </summary>
    public partial class Waiting2 : XtraForm
    {
        public Waiting2(string tieude, string title, string thongbao_ok)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.Text = title;
        }
    }
}
