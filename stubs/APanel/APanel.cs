// Stand-in for the maker's APanel control: a title bar with a label, four buttons and a close button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace APanel
{
    /// <summary>The buttons sit at the x and width set for each; the close button, at the right, closes the form.</summary>
    public class APanel : UserControl
    {
        private Label lblTitle = new Label();
        private Button[] btns = new Button[4];
        private Button btnClose = new Button();

        public APanel()
        {
            this.Size = new Size(231, 24);
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(3, 5);
            this.Controls.Add(lblTitle);
            for (int i = 0; i < btns.Length; i++)
            {
                btns[i] = new Button();
                btns[i].Height = 22;
                btns[i].Top = 1;
                btns[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                this.Controls.Add(btns[i]);
            }
            btnClose.Size = new Size(22, 22);
            btnClose.Top = 1;
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.Left = this.Width - btnClose.Width - 1;
            btnClose.Click += delegate { Form frm = this.FindForm(); if (frm != null) frm.Close(); };
            this.Controls.Add(btnClose);
        }

        public bool EnableBtn1 { get { return btns[0].Enabled; } set { btns[0].Enabled = value; } }
        public bool EnableBtn2 { get { return btns[1].Enabled; } set { btns[1].Enabled = value; } }
        public bool EnableBtn3 { get { return btns[2].Enabled; } set { btns[2].Enabled = value; } }
        public bool EnableBtn4 { get { return btns[3].Enabled; } set { btns[3].Enabled = value; } }
        public bool EnableBtnClose { get { return btnClose.Enabled; } set { btnClose.Enabled = value; } }

        public Image setBackGroundImage { get { return this.BackgroundImage; } set { this.BackgroundImage = value; } }
        public string setLabelText { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        public Font setFont { get { return lblTitle.Font; } set { lblTitle.Font = value; } }
        public string setBtnCloseText { get { return btnClose.Text; } set { btnClose.Text = value; } }
        public bool setBtnCloseVisible { get { return btnClose.Visible; } set { btnClose.Visible = value; } }

        public Image setBtn1Image { get { return btns[0].Image; } set { btns[0].Image = value; } }
        public string setBtn1Text { get { return btns[0].Text; } set { btns[0].Text = value; } }
        public bool setBtn1Visible { get { return btns[0].Visible; } set { btns[0].Visible = value; } }
        public int setBtn1Width { get { return btns[0].Width; } set { btns[0].Width = value; } }
        public int setBtn1X { get { return btns[0].Left; } set { btns[0].Left = value; } }

        public Image setBtn2Image { get { return btns[1].Image; } set { btns[1].Image = value; } }
        public string setBtn2Text { get { return btns[1].Text; } set { btns[1].Text = value; } }
        public bool setBtn2Visible { get { return btns[1].Visible; } set { btns[1].Visible = value; } }
        public int setBtn2Width { get { return btns[1].Width; } set { btns[1].Width = value; } }
        public int setBtn2X { get { return btns[1].Left; } set { btns[1].Left = value; } }

        public Image setBtn3Image { get { return btns[2].Image; } set { btns[2].Image = value; } }
        public string setBtn3Text { get { return btns[2].Text; } set { btns[2].Text = value; } }
        public bool setBtn3Visible { get { return btns[2].Visible; } set { btns[2].Visible = value; } }
        public int setBtn3Width { get { return btns[2].Width; } set { btns[2].Width = value; } }
        public int setBtn3X { get { return btns[2].Left; } set { btns[2].Left = value; } }

        public Image setBtn4Image { get { return btns[3].Image; } set { btns[3].Image = value; } }
        public string setBtn4Text { get { return btns[3].Text; } set { btns[3].Text = value; } }
        public bool setBtn4Visible { get { return btns[3].Visible; } set { btns[3].Visible = value; } }
        public int setBtn4Width { get { return btns[3].Width; } set { btns[3].Width = value; } }
        public int setBtn4X { get { return btns[3].Left; } set { btns[3].Left = value; } }
    }
}
