using System.Drawing;
using System.Windows.Forms;

namespace eqLibraryWin
{
    /// <summary>
    /// Base of the notification dialogs: FormCaption is shown in a caption strip docked at the top,
    /// 38 px high; the derived form fills the rest and sets its texts in SetLanguage.
    /// </summary>
    public class NotificationForm : Form
    {
        private readonly Label lblFormCaption;

        public NotificationForm()
        {
            lblFormCaption = new Label
            {
                Dock = DockStyle.Top,
                Height = 38,
                Name = "lblFormCaption",
                Padding = new Padding(8, 0, 0, 0),
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                BackColor = Color.SteelBlue,
                ForeColor = Color.White
            };
            Controls.Add(lblFormCaption);
        }

        public string FormCaption
        {
            get { return lblFormCaption.Text; }
            set { lblFormCaption.Text = value; }
        }

        protected virtual void SetLanguage()
        {
        }
    }
}
