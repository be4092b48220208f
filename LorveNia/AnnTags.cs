/*
 * A 160×42 tag: a zoomed 24 px icon, a transparent name label and a 16 px picture near the right
 * edge, all public so the owner fills them.
 */
using System.Windows.Forms;

namespace LorveNia
{
    //游戏菜单中的一个游戏标签
    public class AnnTags : UserControl
    {
        public AnnTags()
        {
            InitializeComponent();
        }

        #region 窗体设计器生成的代码

        public System.Windows.Forms.Label lblname;
        public System.Windows.Forms.PictureBox pbImageTX;
        public System.Windows.Forms.PictureBox pbImageAN;

        private void InitializeComponent()
        {
            this.lblname = new System.Windows.Forms.Label();
            this.pbImageTX = new System.Windows.Forms.PictureBox();
            this.pbImageAN = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pbImageTX
            // 
            this.pbImageTX.Location = new System.Drawing.Point(8, 9);
            this.pbImageTX.Name = "pbImageTX";
            this.pbImageTX.Size = new System.Drawing.Size(24, 24);
            this.pbImageTX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImageTX.TabIndex = 0;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblname.Location = new System.Drawing.Point(38, 12);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 1;
            // 
            // pbImageAN
            // 
            this.pbImageAN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbImageAN.Location = new System.Drawing.Point(136, 13);
            this.pbImageAN.Name = "pbImageAN";
            this.pbImageAN.Size = new System.Drawing.Size(16, 16);
            this.pbImageAN.TabIndex = 2;
            // 
            // AnnTags
            // 
            this.Controls.Add(this.pbImageTX);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.pbImageAN);
            this.Size = new System.Drawing.Size(160, 42);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
