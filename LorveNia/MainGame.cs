/*
 * Lists the player's accounts from config.json and games.json in the program folder, one list-view
 * row per account with the account object in its Tag. Activating a row opens one shared ListGame
 * window, created on first use, and marks the row running. UpdateState sets rows back to not
 * running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LorveNia
{
    //盒子主窗体，列出玩家的游戏账号
    public class MainGame : Form
    {
        //盒子配置
        public ToConfigureClass toconfigure;
        //游戏列表窗体，未打开时为null
        public ListGame listGame;

        public MainGame()
        {
            InitializeComponent();
            //读取程序目录下的盒子配置和游戏账号
            toconfigure = ToConfigureClass.parse<ToConfigureClass>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json")));
            List<GameClassList> accounts = ToConfigureClass.parse<List<GameClassList>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "games.json")));
            // Needs at least one entry in Data; the window title is the first entry's BoxName.
            this.Text = toconfigure.Data[0].BoxName;
            foreach (GameClassList account in accounts)
            {
                // Only the exact value "active" picks d_account; any other userType, null
                // included, shows x_account.
                string user = account.userType == "active" ? account.d_account : account.x_account;
                // Column order matches the headers; index 3 is the state cell that the handlers
                // below rewrite.
                ListViewItem item = new ListViewItem(new string[] { account.gamename, account.servername, user, "未运行" });
                item.Tag = account;
                lvGames.Items.Add(item);
            }
        }

        /// <summary>
        /// 打开选中的游戏账号（双击或回车）
        /// </summary>
        private void lvGames_ItemActivate(object sender, EventArgs e)
        {
            ListViewItem item = lvGames.SelectedItems[0];
            GameClassList account = (GameClassList)item.Tag;
            if (listGame == null)//游戏列表未打开时新建
            {
                listGame = new ListGame(this);
                listGame.Show();
            }
            // A non-null result means the account already has a tag, so that tag is selected and
            // shown instead of adding a new one.
            AnnTags _AnnTags = listGame.isSFCZ(account.AnnTags);
            if (_AnnTags != null)//游戏已打开，选中它的标签
            {
                listGame.AnXZ(_AnnTags);
                listGame.showform(account);
            }
            else
            {
                listGame.AddGamelist(account);
            }
            item.SubItems[3].Text = "运行中";
        }

        /// <summary>
        /// 更新账号的运行状态：single 为关闭的一个游戏，all 为全部
        /// </summary>
        public void UpdateState(string all, string sId, string uId)
        {
            foreach (ListViewItem item in lvGames.Items)
            {
                GameClassList account = (GameClassList)item.Tag;
                // Any value of all other than "all" matches by both serverid and userid; for
                // example, sId "3" with uId "9" resets only rows with exactly those ids.
                if (all == "all" || (account.serverid == sId && account.userid == uId))
                {
                    item.SubItems[3].Text = "未运行";
                }
            }
        }

        #region 窗体设计器生成的代码

        public System.Windows.Forms.ListView lvGames;

        private void InitializeComponent()
        {
            this.lvGames = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvGames
            // 
            this.lvGames.Columns.Add("游戏", 120);
            this.lvGames.Columns.Add("服务器", 100);
            this.lvGames.Columns.Add("账号", 120);
            this.lvGames.Columns.Add("状态", 80);
            this.lvGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGames.FullRowSelect = true;
            this.lvGames.MultiSelect = false;
            this.lvGames.Name = "lvGames";
            this.lvGames.TabIndex = 0;
            this.lvGames.View = System.Windows.Forms.View.Details;
            this.lvGames.ItemActivate += new System.EventHandler(this.lvGames_ItemActivate);
            // 
            // MainGame
            // 
            this.ClientSize = new System.Drawing.Size(440, 300);
            this.Controls.Add(this.lvGames);
            this.Name = "MainGame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
