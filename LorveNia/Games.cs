/*
 * A borderless 1240×768 game page that sits inside the list window and can be split out as its own
 * desktop window and merged back. Its buttons set the account's isseparate flag and pass the
 * account to the list window. The split and restore buttons share one spot and both start hidden;
 * splitting shows the restore button in its place.
 */
using System;
using System.Windows.Forms;

namespace LorveNia
{
    //嵌入游戏列表的游戏子窗体
    public class Games : Form
    {
        //所属的游戏列表窗体
        public ListGame listgame;
        //本窗体对应的游戏
        public GameClassList gameclasslist;

        public Games(ListGame _listgame, GameClassList _gameclasslist)
        {
            listgame = _listgame;
            gameclasslist = _gameclasslist;
            InitializeComponent();
        }

        /// <summary>
        /// 拆分：游戏子窗体成为单独的窗口
        /// </summary>
        private void pb小窗口_Click(object sender, EventArgs e)
        {
            gameclasslist.isseparate = true;
            listgame.WindowSeparation(gameclasslist);
            // This comes after the list window's WindowSeparation call, because a form that still
            // has a parent control can't be made top-level.
            this.TopLevel = true;//设为顶级窗体
            //重建句柄，使窗体成为桌面上的窗口，并记下新句柄
            this.RecreateHandle();
            // RecreateHandle gives the form a new handle, so intptr is read only after it.
            gameclasslist.intptr = this.Handle;
            pb小窗口.Visible = false;
            pb还原.Visible = true;
            this.Show();
        }

        /// <summary>
        /// 合并：游戏子窗体回到游戏列表
        /// </summary>
        private void pb还原_Click(object sender, EventArgs e)
        {
            gameclasslist.isseparate = false;
            // Cleared before handing the form back, because a top-level form can't be placed
            // inside another control.
            this.TopLevel = false;
            listgame.Windowmerge(gameclasslist);
        }

        /// <summary>
        /// 最大化与还原
        /// </summary>
        private void pl最大化_Click(object sender, EventArgs e)
        {
            listgame.Maximize(gameclasslist);
        }

        #region 窗体设计器生成的代码

        public System.Windows.Forms.Label lblname;
        public System.Windows.Forms.PictureBox pb小窗口;
        public System.Windows.Forms.PictureBox pb还原;
        public System.Windows.Forms.Panel pl最大化;

        private void InitializeComponent()
        {
            this.lblname = new System.Windows.Forms.Label();
            this.pb小窗口 = new System.Windows.Forms.PictureBox();
            this.pb还原 = new System.Windows.Forms.PictureBox();
            this.pl最大化 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblname.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblname.Location = new System.Drawing.Point(12, 9);
            this.lblname.Name = "lblname";
            this.lblname.TabIndex = 0;
            // 
            // pb小窗口
            // 
            this.pb小窗口.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb小窗口.BackColor = System.Drawing.Color.FromArgb(10, 159, 231);
            this.pb小窗口.Location = new System.Drawing.Point(1180, 9);
            this.pb小窗口.Name = "pb小窗口";
            this.pb小窗口.Size = new System.Drawing.Size(16, 16);
            this.pb小窗口.TabIndex = 1;
            this.pb小窗口.Visible = false;
            this.pb小窗口.Click += new System.EventHandler(this.pb小窗口_Click);
            // 
            // pb还原
            // 
            this.pb还原.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb还原.BackColor = System.Drawing.Color.FromArgb(150, 220, 254);
            this.pb还原.Location = new System.Drawing.Point(1180, 9);
            this.pb还原.Name = "pb还原";
            this.pb还原.Size = new System.Drawing.Size(16, 16);
            this.pb还原.TabIndex = 2;
            this.pb还原.Visible = false;
            this.pb还原.Click += new System.EventHandler(this.pb还原_Click);
            // 
            // pl最大化
            // 
            this.pl最大化.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pl最大化.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pl最大化.Location = new System.Drawing.Point(1206, 9);
            this.pl最大化.Name = "pl最大化";
            this.pl最大化.Size = new System.Drawing.Size(16, 16);
            this.pl最大化.TabIndex = 3;
            this.pl最大化.Click += new System.EventHandler(this.pl最大化_Click);
            // 
            // Games
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1240, 768);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.pb小窗口);
            this.Controls.Add(this.pb还原);
            this.Controls.Add(this.pl最大化);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Games";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
