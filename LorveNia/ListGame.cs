/*
 * Hosts several embedded game child forms in one borderless, round-cornered window, with a tab
 * strip on the left. AddGamelist builds a tab through addMenuList and a Games child for a
 * GameClassList record. It stores the child's handle, title and class back into the record, places
 * the child in plGame, appends the record to GameClassListForms, then shows and maximizes it.
 * Selection is shared state: ANName holds the selected tab's name, and showform and the tab
 * handlers call ShowWindow to show the chosen child and hide the others not marked isseparate.
 * WindowSeparation and Windowmerge take a record out of the list and put it back, and WndProc
 * makes the edges resizable and the surface draggable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LorveNia.Properties;
using System.Drawing.Drawing2D;



namespace LorveNia
{
    //游戏列表和账号详情窗体
    public class ListGame : Form
    {
        #region 窗体变量
        //鼠标按下的坐标
        public Point mouseOff;
        //左键是否按下
        public bool leftFlag;
        //分组游戏集合
        public List<GameClassList> GameClassListForms = new List<GameClassList>();
        /// <summary>
        /// Screen working-area size, read once when the form is constructed.
        /// </summary>
        public int point_x = Screen.PrimaryScreen.WorkingArea.Width;
        public int point_y = Screen.PrimaryScreen.WorkingArea.Height;
        /// <summary>
        /// Back reference to the owning form, passed to the constructor. Load reads its
        /// toconfigure.Data[0].BoxName, closing sets its listGame to null, and UpdateState forwards
        /// to it, so it must be non-null before Load runs.
        /// </summary>
        public MainGame mainform;
        /// <summary>
        /// Maximize reads and then flips this flag: true means the window currently fills the
        /// working area. AddGamelist resets it to false first, so each added game ends in the
        /// filled state.
        /// </summary>
        public bool IsMax = false;
        /// <summary>
        /// 调整窗体大小所使用的变量
        /// </summary>
        //定义最小边界点
        private const int Guying_HTLEFT = 10;
        /// <summary>
        /// Windows hit-test codes that WndProc returns for the edges and corners. Guying_HTLEFT
        /// also serves as the 10 px width of the edge band that is tested.
        /// </summary>
        private const int Guying_HTRIGHT = 11;
        private const int Guying_HTTOP = 12;
        private const int Guying_HTTOPLEFT = 13;
        private const int Guying_HTTOPRIGHT = 14;
        private const int Guying_HTBOTTOM = 15;
        private const int Guying_HTBOTTOMLEFT = 16;
        private const int Guying_HTBOTTOMRIGHT = 17;
        #endregion

        #region 窗体函数

        public ListGame(MainGame _mainform)
        {
            // Assigned before InitializeComponent, because the Load handler wired there reads
            // mainform.
            mainform = _mainform;//赋值登录窗体
            InitializeComponent();
            // Runs after InitializeComponent, because it resizes splitContainer, which only exists
            // once the designer code has run.
            Inntwinfor();//初始化现实的时候的默认值
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);//支持透明
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//控件双缓存
        }

        /// <summary>
        /// 设置窗体的圆角
        /// </summary>
        private void SetWindowRegion()
        {
            // Clips the window to a rounded rectangle of its current size. A region does not
            // follow later size changes, so the Resize handler calls this again.
            System.Drawing.Drawing2D.GraphicsPath FormPath;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 10);
            this.Region = new System.Drawing.Region(FormPath);
            FormPath.Dispose();//Region复制了路径，用完即释放
        }
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // The arc box is radius by radius, so the 10 passed in gives a 10×10 box per corner.
            // Example for a 1400×768 window: boxes at (0,0), (1390,0), (1390,758) and (0,758).
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();

            //画窗体左上角圆角
            path.AddArc(arcRect, 180, 90);

            //画窗体右上角的圆角
            arcRect.X = rect.Right - diameter;
            // arcRect is moved in place. This arc changes only X, the next changes only Y, and the
            // last resets X, so the four corners are visited clockwise and the order of these
            // steps matters.
            path.AddArc(arcRect, 270, 90);

            //画窗体右下角的圆角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            //画窗体左下角的圆角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // Joins the last arc back to the first, so the path is a closed shape usable as a
            // Region.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Wired to both the form's and fpleft's Resize events in InitializeComponent. The window
        /// is repainted before the rounded region is rebuilt for the new size, and Activate then
        /// brings the form to the foreground.
        /// </summary>
        private void ListGame_Resize(object sender, EventArgs e)
        {
            //菜单栏和游戏上移除原先的边框，并加入圆角
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            this.Refresh();
            SetWindowRegion();
            this.Activate();
        }

        /// <summary>
        /// 鼠标点击，使窗体移动,引入Windows API
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// nCmdShow values passed to ShowWindow by showform and the tab click handlers to show or
        /// hide a child game window.
        /// </summary>
        public const int SW_SHOW = 5;
        public const int SW_HIDE = 0;

        /// <summary>
        /// 鼠标点击，使窗体移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ListGame_MouseDown(object sender, MouseEventArgs e)
        {
            // Local Win32 message and command values. SC_MOVE plus HTCAPTION asks the system to
            // move the window as if its caption were being dragged.
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MOVE = 0xF010;
            const int HTCAPTION = 0x0002;
            // Mouse capture is released first so the system move loop can take over the pressed
            // button. This handler is attached to the form, both split panels, fpleft and every
            // Games child.
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }


        /// <summary>
        /// These imports take window handles as int, which is why AddGamelist passes
        /// Handle.ToInt32().
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        public static extern int WindowFromPoint(int xPoint, int yPoint);

        [DllImport("user32", EntryPoint = "GetWindowText")]
        public static extern int GetWindowText(int hwnd, System.Text.StringBuilder lpString, int nMaxCount);

        [DllImport("user32", EntryPoint = "GetClassName")]
        public static extern int GetClassName(int hwnd, System.Text.StringBuilder lpstring, int nMaxCount);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// 用于添加分组指向的游戏列表。
        /// </summary>
        /// <param name="_gameclasslist"></param>
        public void AddGamelist(GameClassList _gameclasslist)
        {
            // addMenuList also inserts the new tab into fpleft, so the fpleft count tested further
            // down already includes it.
            AnnTags _AnnTags = addMenuList(_gameclasslist); //添加游戏菜单
            fpleft.MouseDown -= ListGame_MouseDown;//只订阅一次，避免每添加一个游戏重复拖动
            fpleft.MouseDown += ListGame_MouseDown;//面板添加鼠标移动事件
            _gameclasslist._AnnTags = _AnnTags;
            #region 游戏列表
            // The record and its tab and child are linked both ways: the record holds _AnnTags and
            // _games, and the child and tab carry the same name.
            Games _games = new Games(this, _gameclasslist);//初始化游戏子窗体
            //游戏子窗体添加鼠标移动事件
            _games.MouseDown += ListGame_MouseDown;
            _gameclasslist._games = _games;
            _games.Name = _AnnTags.Name;
            _games.Text = _AnnTags.Name;
            _games.lblname.Text = _AnnTags.Name;//设置子窗体的名称等于游戏名称
            // Must be false before the child is added to plGame, because WinForms refuses to add a
            // top-level form to another control's Controls.
            _games.TopLevel = false;//设置子窗体是否设为Windows顶级窗体
            // Reading Handle creates the child's native window if it does not exist yet, so the
            // text and class queries below have a real window to read.
            int handle = _games.Handle.ToInt32();//获取子窗体句柄
            //获取游戏的标题
            StringBuilder WindowText = new StringBuilder(255);
            StringBuilder Classname = new StringBuilder(255);
            GetWindowText(handle, WindowText, 255);//获取游戏标题名称
            GetClassName(handle, Classname, 255);//获取游戏Linpclassame
            _gameclasslist.formtitle = WindowText.ToString();
            // formname becomes the tab name. showform and isSFCZ use it as the lookup key for the
            // record.
            _gameclasslist.formname = _AnnTags.Name;
            _gameclasslist.lpclassname = Classname.ToString();
            // The handle that showform and the tab handlers later pass to ShowWindow.
            _gameclasslist.intptr = _games.Handle;
            //将游戏子窗体添加到panel面板
            plGame.Controls.Add(_games);
            _games.Width = plGame.Size.Width;//子窗体宽度设置为游戏面板的宽度
            _games.Height = plGame.Size.Width;
            _games.Location = new Point(0, 0);//子窗体的坐标设置为游戏面板的起点坐标
            _games.Show();//子窗体显示
            #endregion 游戏列表
            // With the new tab counted, a count above 1 while the strip is hidden means a second
            // game just arrived. The strip is revealed, and OpenMenu widens the window by 160.
            // Example: first add gives count 1 (strip hidden); second add gives count 2 (strip
            // shown).
            if (fpleft.Controls.Count > 1 && fpleft.Visible == false)//如果游戏菜单的数量大于1，并且状态为隐藏
            {
                fpleft.Visible = true;
                OpenMenu();//左侧菜单宽度展开为160px
                _games.pb小窗口.Visible = true;//设置子窗体小窗口为显示状态
            }
            // Only the first game reaches this branch here. The strip stays hidden and CloseMenu
            // takes 160 off the window width.
            if (fpleft.Controls.Count == 1)//如果列表数量等于1
            {
                fpleft.Visible = false;//隐藏游戏菜单
                CloseMenu();//左侧菜单宽度设置为0
            }
            // Added before showform, so the loop there includes this record: it shows the one
            // whose name matches and hides the others.
            GameClassListForms.Add(_gameclasslist);//将添加的游戏存集合中保存
            showform(_gameclasslist);//显示窗体

            // Forcing false makes Maximize take its fill-the-working-area branch.
            IsMax = false;//初始化窗口不要最大化

            Maximize(_gameclasslist);//游戏子窗体最大化

        }

        /// <summary>
        /// 点击游戏菜单显示游戏列表
        /// </summary>
        /// <param name="_gameclasslist"></param>
        public void showform(GameClassList _gameclasslist)
        {
            // Records are matched by formname, not by reference, so every record sharing the given
            // name is shown.
            if (GameClassListForms.Count > 0)
            {
                for (int i = 0; i < GameClassListForms.Count; i++)
                {
                    if (_gameclasslist.formname != GameClassListForms[i].formname)//判断游戏名称是否等于
                    {
                        if (!GameClassListForms[i].isseparate)//判断游戏未拆分
                        {
                            // isshow is cleared only for the hidden games.
                            ShowWindow(GameClassListForms[i].intptr, SW_HIDE);//隐藏游戏列表
                            GameClassListForms[i].isshow = false;
                        }
                    }
                    else
                    {
                        ShowWindow(GameClassListForms[i].intptr, SW_SHOW);//显示游戏列表
                    }
                }
            }
            // Runs after visibility changes so the buttons on each child match the current record
            // count.
            SeparationMerge();//拆分和合并功能显示和隐藏
        }
        /// <summary>
        /// 初始化分组游戏菜单
        /// </summary>
        /// <param name="_gameclasslist">gameclasslist类对象</param>
        /// <returns>AnnTags对象</returns>
        public AnnTags addMenuList(GameClassList _gameclasslist)
        {
            #region 游戏菜单
            // The tab name is nickname-server-game, or account-server-game when the nickname is an
            // empty string. userType "active" selects the d_ fields, and anything else selects the
            // x_ fields. Example: empty nickname, account "abc", server "s1", game "g" gives
            // "abc-s1-g". This name is also the selection key stored in ANName.
            AnnTags _AnnTags = new AnnTags();//初始化AnnTags
            //判断游戏是否为原始，如果为原始，昵称为用户昵称+游戏服务器+游戏名称，反之 用户名+游戏服务器+游戏名称
            if (_gameclasslist.userType == "active")
            {
                if (_gameclasslist.d_nickname != "" || _gameclasslist == null)
                {
                    _AnnTags.Name = _gameclasslist.d_nickname + "-" + _gameclasslist.servername + "-" + _gameclasslist.gamename;
                    _gameclasslist.AnnTags = _AnnTags.Name;
                }
                else
                {
                    _AnnTags.Name = _gameclasslist.d_account + "-" + _gameclasslist.servername + "-" + _gameclasslist.gamename;
                    _gameclasslist.AnnTags = _AnnTags.Name;
                }
            }
            else
            {
                if (_gameclasslist.x_nickname != "" || _gameclasslist == null)
                {
                    _AnnTags.Name = _gameclasslist.x_nickname + "-" + _gameclasslist.servername + "-" + _gameclasslist.gamename;
                    _gameclasslist.AnnTags = _AnnTags.Name;
                }
                else
                {
                    _AnnTags.Name = _gameclasslist.x_account + "-" + _gameclasslist.servername + "-" + _gameclasslist.gamename;
                    _gameclasslist.AnnTags = _AnnTags.Name;
                }
            }

            _AnnTags.lblname.Text = _AnnTags.Name;

            // The label is tried at 10, then 9, then 8 leading characters (at most the whole name)
            // plus "..". After each trim the width is checked again against 90 px. A name still too
            // wide after the third trim is left as it is.
            if (_AnnTags.lblname.Width > 90)
            {
                _AnnTags.lblname.Text = _AnnTags.Name.Substring(0, Math.Min(10, _AnnTags.Name.Length)) + "..";
                if (_AnnTags.lblname.Width > 90)
                {
                    _AnnTags.lblname.Text = _AnnTags.Name.Substring(0, Math.Min(9, _AnnTags.Name.Length)) + "..";
                    if (_AnnTags.lblname.Width > 90)
                    {
                        _AnnTags.lblname.Text = _AnnTags.Name.Substring(0, Math.Min(8, _AnnTags.Name.Length)) + "..";
                    }
                }
            }
            _AnnTags.lblname.ForeColor = Color.White;

            //如果图标地址不为空，加载游戏图标
            if (_gameclasslist.gameimageurl != "")
            {
                // Loads the icon in the background. An empty URL skips loading and leaves the
                // picture box as it is.
                _AnnTags.pbImageTX.LoadAsync(_gameclasslist.gameimageurl);
            }

            //添加AnnTags内部控件的鼠标事件
            _AnnTags.MouseEnter += 导航按钮_MouseEnter;
            _AnnTags.MouseLeave += 导航按钮_MouseLeave;
            _AnnTags.MouseDown += 导航按钮_MouseDown;

            _AnnTags.lblname.MouseEnter += lblname_MouseEnter;
            _AnnTags.lblname.MouseLeave += lblname_MouseLeave;
            _AnnTags.lblname.MouseDown += lblname_MouseDown;

            _AnnTags.pbImageAN.MouseEnter += pbImageAN_MouseEnter;
            _AnnTags.pbImageAN.MouseLeave += pbImageAN_MouseLeave;
            _AnnTags.pbImageAN.MouseDown += pbImageAN_MouseDown;

            //将AnnTags添加到游戏菜单的流式面板中
            fpleft.Controls.Add(_AnnTags);
            // Moves the new tab to index 0, so the newest game appears at the top of the flow
            // panel.
            fpleft.Controls.SetChildIndex(_AnnTags, 0);
            // A fixed height. pbImageAN_MouseDown later recomputes it as 42 px per tab, capped at
            // 588.
            fpleft.Height = 720;//游戏菜单设置高度
            fpleft.Width = 160;//游戏菜单设置宽度
            //设置游戏菜单之间的margin参数，消除错位
            foreach (Control item in fpleft.Controls)
            {
                // Margins are reset on every tab each time one is added, so the 42 px per-tab
                // height arithmetic holds.
                item.Margin = new Padding(0);
            }
            #endregion 游戏菜单

            //返回AnnTags对象
            return _AnnTags;

        }

        /// <summary>
        /// 使游戏菜单的按钮 AnnTags 选中
        /// </summary>
        /// <param name="_AnnTags"></param>
        public void AnXZ(AnnTags _AnnTags)
        {
            // Casts every fpleft control to AnnTags, so fpleft must hold only tabs. A match is by
            // Name. Storing ANName lets the leave handlers restore the selected look later.
            foreach (Control item in fpleft.Controls)
            {
                if (_AnnTags.Name == item.Name)
                {
                    _AnnTags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _AnnTags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _AnnTags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                }
                else
                {
                    AnnTags anntags = (AnnTags)item;
                    anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    anntags.lblname.ForeColor = Color.White;
                    anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
            ANName = _AnnTags.Name;//储存按钮的名称
        }

        /// <summary>
        /// 关闭游戏菜单列表对应的游戏子窗体
        /// </summary>
        /// <param name="_AnnTags"></param>
        public void ClosegamebyAnnTags(AnnTags _AnnTags)
        {
            // The record is found by tab reference. Its child is closed and both the record and
            // the tab are removed. Then the last remaining record is selected and shown. The
            // method returns right after the first match, so removing inside the loop does not
            // skip entries.
            if (GameClassListForms.Count > 0)
            {
                for (int i = 0; i < GameClassListForms.Count; i++)
                {
                    if (GameClassListForms[i]._AnnTags == _AnnTags)
                    {
                        GameClassListForms[i]._games.Close();//关闭游戏子窗体
                        GameClassListForms.Remove(GameClassListForms[i]);//删除集合中对应的游戏子窗体
                        fpleft.Controls.Remove(_AnnTags);//删除游戏菜单中对应的游戏菜单
                        if (GameClassListForms.Count > 0)
                        {
                            int z = GameClassListForms.Count;
                            // The loop body ends in return, so it runs at most once and only ever
                            // acts on the last record.
                            while (z > 0)
                            {
                                //设置集合中最后的游戏窗体选中
                                AnXZ(GameClassListForms[z - 1]._AnnTags);
                                //设置集合中最后的游戏窗体显示
                                showform(GameClassListForms[z - 1]);
                                // With one record left, pb小窗口 and pb还原 are hidden on it. Otherwise
                                // only pb小窗口 is shown, and only on that last record.
                                if (GameClassListForms.Count == 1)//集合中只有一个时，设置拆分与合并不显示
                                {
                                    GameClassListForms[z - 1]._games.pb小窗口.Visible = false;
                                    GameClassListForms[z - 1]._games.pb还原.Visible = false;
                                }
                                else//反之显示
                                {
                                    GameClassListForms[z - 1]._games.pb小窗口.Visible = true;
                                    GameClassListForms[z - 1]._games.pb还原.Visible = false;

                                }
                                return;
                            }
                        }
                        return;
                    }
                }
            }
        }
        #endregion

        #region 游戏菜单函数

        /// <summary>
        /// 游戏列表的名字
        /// </summary>
        public string ANName;


        /// <summary>
        /// Runs once when the form first shows. Data[0] must exist or the title lines throw.
        /// </summary>
        private void ListGame_Load(object sender, EventArgs e)
        {
            #region 设置默认值
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            splitContainer.Panel1.BackColor = ColorTranslator.FromHtml("#0a9fe7 ");
            fpleft.BackColor = ColorTranslator.FromHtml("#0a9fe7 ");
            //没有选择之前左侧菜单宽度为0
            fpleft.Height = 0;
            fpleft.Width = 160;
            this.Icon = Properties.Resources.盒子;
            pl分割线.BackColor = ColorTranslator.FromHtml("#43b6ed");
            BackColor = ColorTranslator.FromHtml("#eff9ff");
            lblname.Text = mainform.toconfigure.Data[0].BoxName;
            this.Text = mainform.toconfigure.Data[0].BoxName + "游戏列表";
            #endregion

        }



        #region 菜单函数
        /// <summary>
        /// 展开菜单面板
        /// </summary>
        public void OpenMenu()
        {
            //左侧菜单宽度展开为160px
            splitContainer.Panel1Collapsed = false;
            // The window grows by the strip width so the game panel keeps its width. OpenMenu and
            // CloseMenu each move the width by 160, so they must be called in pairs or the width
            // drifts.
            this.Width += 160;
            splitContainer.SplitterDistance = 160;
        }
        /// <summary>
        /// 收缩菜单面板
        /// </summary>
        public void CloseMenu()
        {
            //左侧菜单宽度设置为0px
            splitContainer.Panel1Collapsed = true;
            this.Width -= 160;

        }
        #endregion

        #region Games嵌套窗体的事件
        /// <summary>
        /// 是否存在传入的AnnTags
        /// </summary>
        /// <param name="fromName">AnnTags名称</param>
        /// <returns></returns>
        public AnnTags isSFCZ(string fromName)
        {
            // Returns the tab of the last record whose formname equals fromName. The loop does not
            // stop at the first match. Returns null for an empty list or when no name matches.
            AnnTags anntags = null;
            if (GameClassListForms.Count > 0)
            {
                for (int i = 0; i < GameClassListForms.Count; i++)
                {
                    if (fromName == GameClassListForms[i].formname)//如果列表中存在,获取AnnTags
                    {
                        anntags = GameClassListForms[i]._AnnTags;
                    }
                }
            }
            return anntags;
        }
        #endregion


        #region 窗体的生命周期函数

        public void ListGame_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect(2);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The record list and tabs are cleared. mainform.listGame is set to null before
            // UpdateState reports "all", so the owner no longer refers to this window when it
            // handles that call.
            GameClassListForms.Clear();
            fpleft.Controls.Clear();

            mainform.listGame = null;
            UpdateState("all", "", "");

            Dispose();
            this.Close();
        }
        #endregion
        #region 拆分与合并的方法
        /// <summary>
        /// 拆分窗体
        /// </summary>
        /// <param name="_gameclasslist">传入GameClassList对象</param>
        public void WindowSeparation(GameClassList _gameclasslist)
        {
            // The child is taken out of plGame but not closed, so it keeps its window. The record
            // and tab leave the list and strip, which changes the counts used by the visibility
            // tests below.
            plGame.Controls.Remove(_gameclasslist._games);
            GameClassListForms.Remove(_gameclasslist);
            fpleft.Controls.Remove(_gameclasslist._AnnTags);
            if (fpleft.Controls.Count > 1 && fpleft.Visible == false)
            {
                fpleft.Visible = true;
                OpenMenu();
            }
            if (fpleft.Controls.Count == 1)
            {
                fpleft.Visible = false;
                CloseMenu();
            }
            // With records left, the last one is selected and shown. showform also refreshes the
            // split and merge buttons through SeparationMerge.
            if (GameClassListForms.Count > 0)
            {
                int z = GameClassListForms.Count;
                while (z > 0)
                {
                    AnXZ(GameClassListForms[z - 1]._AnnTags);
                    showform(GameClassListForms[z - 1]);
                    return;
                }
            }
        }

        /// <summary>
        /// 合并窗体
        /// </summary>
        /// <param name="_gameclasslist">传入GameClassList对象</param>
        public void Windowmerge(GameClassList _gameclasslist)
        {
            // Reverse of WindowSeparation. The tab is appended without SetChildIndex, so a merged
            // game goes to the bottom of the strip rather than the top.
            _gameclasslist._games.Location = new Point(0, 0);
            plGame.Controls.Add(_gameclasslist._games);
            GameClassListForms.Add(_gameclasslist);
            fpleft.Controls.Add(_gameclasslist._AnnTags);
            if (fpleft.Controls.Count > 1 && fpleft.Visible == false)
            {
                fpleft.Visible = true;
                OpenMenu();
                SeparationMerge();
            }
            if (fpleft.Controls.Count == 1)
            {
                fpleft.Visible = false;
                CloseMenu();
                SeparationMerge();
            }
            // Selected and shown last, after the counts and menu width are settled.
            AnXZ(_gameclasslist._AnnTags);
            showform(_gameclasslist);
        }

        /// <summary>
        /// 拆分与合并功能按钮的显示和隐藏
        /// </summary>
        public void SeparationMerge()
        {
            // An empty list changes nothing. One record hides both buttons. Several records show
            // pb小窗口 and hide pb还原 on every child.
            if (GameClassListForms.Count > 0)
            {
                if (GameClassListForms.Count == 1)
                {
                    GameClassListForms[0]._games.pb小窗口.Visible = false;
                    GameClassListForms[0]._games.pb还原.Visible = false;
                }
                else
                {
                    for (int i = 0; i < GameClassListForms.Count; i++)
                    {
                        GameClassListForms[i]._games.pb小窗口.Visible = true;
                        GameClassListForms[i]._games.pb还原.Visible = false;
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// 最大化游戏子窗体，传入自体gameclasslist
        /// </summary>
        /// <param name="_gameclasslist"></param>
        public void Maximize(GameClassList _gameclasslist)
        {
            // Restore branch: the window is centred on the working area. Example: a 1920×1040 area
            // gives location (260, 136). Size is 1400×768 when several records exist, or 1240×768
            // without the strip.
            if (IsMax)
            {
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - 1400) / 2, (Screen.PrimaryScreen.WorkingArea.Height - 768) / 2);
                for (int i = 0; i < GameClassListForms.Count; i++)
                {
                    Games game = GameClassListForms[i]._games;
                    if (GameClassListForms.Count > 1)
                    {
                        // The same size is set once per record inside the loop. The result depends
                        // only on the count, not on which record is current.
                        this.Size = new Size(1400, 768);
                        splitContainer.SplitterDistance = 160;
                        game.Width = 1240;
                        game.Height = 768;
                    }
                    else
                    {
                        this.Size = new Size(1240, 768);
                        game.Width = 1240;
                        game.Height = 768;
                    }
                    game.Location = plGame.Location;
                    game.lblname.Location = new Point(12, 9);
                    game.pl最大化.BackgroundImage = Properties.Resources.最大化;
                }
                IsMax = false;
            }
            else
            {
                // Fill branch: the window covers the working area and each child is sized to
                // plGame. The record passed in is not used; every record is resized.
                this.Location = new Point(0, 0);
                this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                splitContainer.SplitterDistance = 160;
                for (int i = 0; i < GameClassListForms.Count; i++)
                {
                    Games game = GameClassListForms[i]._games;
                    game.Width = plGame.Width;
                    game.Height = plGame.Height;
                    game.Location = plGame.Location;
                    game.lblname.Location = new Point(12, 9);
                    // The button image swaps with the state, so pl最大化 shows the action the next
                    // click performs.
                    game.pl最大化.BackgroundImage = Properties.Resources.还原;
                }
                IsMax = true;
            }
        }
        /// <summary>
        /// 处理窗体边缘拖动改变大小和按下左键拖动窗体
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                // 0x84 is WM_NCHITTEST. The base handler runs first so its result stays for the
                // interior. Only a 10 px band along each edge is turned into a resize code. The
                // cursor comes packed as signed screen x in the low word and y in the high word, so
                // it is converted to client coordinates before testing. Example: client point (4, 760)
                // on a 768-high client gives HTBOTTOMLEFT.
                case 0x84:
                    base.WndProc(ref m);
                    Point vPoint = new Point((short)((long)m.LParam & 0xFFFF),
                        (short)((long)m.LParam >> 16 & 0xFFFF));
                    vPoint = PointToClient(vPoint);
                    // Corners are tested before plain edges. A point outside the 10 px bands keeps
                    // the result base.WndProc already produced.
                    if (vPoint.X <= Guying_HTLEFT)
                        if (vPoint.Y <= Guying_HTLEFT)
                            m.Result = (IntPtr)Guying_HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - Guying_HTLEFT)
                            m.Result = (IntPtr)Guying_HTBOTTOMLEFT;
                        else m.Result = (IntPtr)Guying_HTLEFT;
                    else if (vPoint.X >= ClientSize.Width - Guying_HTLEFT)
                        if (vPoint.Y <= Guying_HTLEFT)
                            m.Result = (IntPtr)Guying_HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - Guying_HTLEFT)
                            m.Result = (IntPtr)Guying_HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)Guying_HTRIGHT;
                    else if (vPoint.Y <= Guying_HTLEFT)
                        m.Result = (IntPtr)Guying_HTTOP;
                    else if (vPoint.Y >= ClientSize.Height - Guying_HTLEFT)
                        m.Result = (IntPtr)Guying_HTBOTTOM;
                    break;
                // Only presses on the form's own surface reach here, not presses on child
                // controls. Turning them into a caption press lets the system drag the window from
                // any bare area.
                case 0x0201:           //鼠标左键按下的消息 
                    m.Msg = 0x00A1;    //更改消息为非客户区按下鼠标 
                    m.LParam = IntPtr.Zero;   //默认值 
                    m.WParam = new IntPtr(2); //鼠标放在标题栏内 
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// 初始化窗体的大小，动态改变
        /// </summary>
        public void Inntwinfor()
        {
            // splitContainer is inset by 1 px on every side of the 1400×768 form: 1398×766 at
            // (1,1).
            this.Width = 1400;
            this.Height = 768;
            this.splitContainer.Width = 1398;
            this.splitContainer.Height = 766;
            this.splitContainer.Location = new System.Drawing.Point(1, 1);
        }
        /// <summary>
        /// 拖至游戏子窗体的最大化，放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ListGame_ResizeEnd(object sender, EventArgs e)
        {
            // After a user drag-resize, the window is clamped to at least 900×600. The splitter is
            // reset to 160, and every control in plGame is stretched to fill it. The cast means
            // plGame must hold only Games children.
            if (this.Width <= 900)
            {
                this.Width = 900;
            }
            if (this.Height <= 600)
            {
                this.Height = 600;
            }
            splitContainer.SplitterDistance = 160;
            plGame.Width = splitContainer.Panel2.Width;
            for (int i = 0; i < plGame.Controls.Count; i++)
            {
                Games game = (Games)plGame.Controls[i];
                game.Width = plGame.Width;
                game.Height = plGame.Height;
                game.Location = new Point(0, 0);
            }
        }
        #endregion
        #region 游戏列表按钮点击交互事件
        private void 导航按钮_MouseEnter(object sender, EventArgs e)
        {
            // The selected tab (Name equal to ANName) keeps its selected colours and gets no
            // tooltip.
            AnnTags _anntags = (AnnTags)sender;
            // The selected tag keeps its selected colours on hover. All tags share the form's one
            // ToolTip.
            if (_anntags.Name != ANName)//如果AnnTags的名称不等于鼠标指向的名称时
            {
                _anntags.BackColor = ColorTranslator.FromHtml("#3ab4ef");
                _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#333333");
                _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;


                toolTip.InitialDelay = 100;
                toolTip.ShowAlways = true;
                toolTip.SetToolTip(_anntags, _anntags.Name);

            }
        }

        private void 导航按钮_MouseLeave(object sender, EventArgs e)
        {
            // Recolours every tab from ANName, not only the one left, so the whole strip returns
            // to a consistent state.
            foreach (Control item in fpleft.Controls)
            {
                AnnTags _anntags = (AnnTags)item;
                if (_anntags.Name == ANName)//鼠标移开之后判断是否为选中的菜单
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                }
                else
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.lblname.ForeColor = Color.White;
                    _anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
        }

        /// <summary>
        /// Does the same as AnXZ and also shows the clicked game and hides non-separated ones. It
        /// does not go through showform, so isshow and the split buttons are left unchanged.
        /// </summary>
        public void 导航按钮_MouseDown(object sender, EventArgs e)
        {
            AnnTags _anntags = (AnnTags)sender;
            foreach (Control item in fpleft.Controls)
            {
                if (_anntags.Name == item.Name)
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                    for (int i = 0; i < GameClassListForms.Count; i++)
                    {
                        if (GameClassListForms[i]._AnnTags == _anntags)
                        {
                            ShowWindow(GameClassListForms[i].intptr, SW_SHOW);//显示当前子游戏窗口
                        }
                        else
                        {
                            if (!GameClassListForms[i].isseparate)//判断是否拆分，如果没有拆分，隐藏子游戏窗口
                            {
                                ShowWindow(GameClassListForms[i].intptr, SW_HIDE);
                            }
                        }
                    }

                }
                else
                {
                    AnnTags anntags = (AnnTags)item;
                    anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    anntags.lblname.ForeColor = Color.White;
                    anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
            ANName = _anntags.Name;//储存按钮的名称
        }
        private void lblname_MouseEnter(object sender, EventArgs e)
        {
            Label _ANlbl = (Label)sender;
            // The label's direct parent must be the AnnTags control, or the cast to AnnTags fails.
            Control.ControlAccessibleObject accObj = (Control.ControlAccessibleObject)_ANlbl.Parent.AccessibilityObject;
            AnnTags _anntags = (AnnTags)accObj.Owner;
            _anntags.BackColor = ColorTranslator.FromHtml("#3ab4ef");
            _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#333333");
            _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;

            toolTip.InitialDelay = 100;
            toolTip.ShowAlways = true;
            // The tooltip is attached to the label itself, because the label covers its part of
            // the tab and receives the hover.
            toolTip.SetToolTip(_ANlbl, _anntags.Name);
        }
        private void lblname_MouseLeave(object sender, EventArgs e)
        {
            foreach (Control item in fpleft.Controls)
            {
                AnnTags _anntags = (AnnTags)item;
                if (_anntags.Name == ANName)
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                }
                else
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.lblname.ForeColor = Color.White;
                    _anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
        }

        /// <summary>
        /// Same selection and show/hide logic as 导航按钮_MouseDown, reached through the label's parent
        /// tab.
        /// </summary>
        private void lblname_MouseDown(object sender, EventArgs e)
        {
            Label _ANlbl = (Label)sender;

            Control.ControlAccessibleObject accObj = (Control.ControlAccessibleObject)_ANlbl.Parent.AccessibilityObject;
            AnnTags _anntags = (AnnTags)accObj.Owner;

            foreach (Control item in fpleft.Controls)
            {
                if (_anntags.Name == item.Name)
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                    for (int i = 0; i < GameClassListForms.Count; i++)
                    {
                        if (GameClassListForms[i]._AnnTags == _anntags)
                        {
                            ShowWindow(GameClassListForms[i].intptr, SW_SHOW);//显示当前子游戏窗口
                        }
                        else
                        {
                            if (!GameClassListForms[i].isseparate)//判断是否拆分，如果没有拆分，隐藏子游戏窗口
                            {
                                ShowWindow(GameClassListForms[i].intptr, SW_HIDE);
                            }
                        }
                    }
                }
                else
                {
                    AnnTags anntags = (AnnTags)item;
                    anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    anntags.lblname.ForeColor = Color.White;
                    anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
            ANName = _anntags.Name;//储存按钮的名称
        }
        private void pbImageAN_MouseEnter(object sender, EventArgs e)
        {
            PictureBox _ANPb = (PictureBox)sender;
            Control.ControlAccessibleObject accObj = (Control.ControlAccessibleObject)_ANPb.Parent.AccessibilityObject;
            AnnTags _anntags = (AnnTags)accObj.Owner;
            // Hovering the close picture uses the highlighted close image, and the rest of the tab
            // takes the hover colours.
            _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮指向;
            _anntags.BackColor = ColorTranslator.FromHtml("#3ab4ef");
            _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#333333");
        }
        private void pbImageAN_MouseLeave(object sender, EventArgs e)
        {
            foreach (Control item in fpleft.Controls)
            {
                AnnTags _anntags = (AnnTags)item;
                if (_anntags.Name == ANName)
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#96dcfe");
                    _anntags.lblname.ForeColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.pbImageAN.BackgroundImage = Properties.Resources.标签关闭按钮;
                }
                else
                {
                    _anntags.BackColor = ColorTranslator.FromHtml("#0a9fe7");
                    _anntags.lblname.ForeColor = Color.White;
                    _anntags.pbImageAN.BackgroundImage = null;/*当移开时设置背景图片为空*/
                }
            }
        }

        private void pbImageAN_MouseDown(object sender, EventArgs e)
        {
            PictureBox _ANPb = (PictureBox)sender;

            Control.ControlAccessibleObject accObj = (Control.ControlAccessibleObject)_ANPb.Parent.AccessibilityObject;
            AnnTags _anntags = (AnnTags)accObj.Owner;

            // The owner is told about the single record (serverid, userid) before
            // ClosegamebyAnnTags removes it from the list.
            for (int i = 0; i < GameClassListForms.Count; i++)
            {
                if (GameClassListForms[i]._AnnTags == _anntags)
                {
                    UpdateState("single", GameClassListForms[i].serverid, GameClassListForms[i].userid);
                }
            }
            ClosegamebyAnnTags(_anntags);

            // Strip height is 42 px per remaining tab, capped at 588 (14 tabs). Examples: 5 tabs
            // give 210 px; 15 tabs give 630, which is cut to 588.
            fpleft.Height = fpleft.Controls.Count * 42;
            if (fpleft.Height >= 588)//设置游戏菜单的高度。
            {
                fpleft.Height = 588;
            }
            else
            {
                fpleft.Height = fpleft.Controls.Count * 42;
            }
            // With one tab left, the strip is hidden again and the window gives back its 160 px.
            if (fpleft.Controls.Count == 1)//如果游戏菜单的数量为1
            {
                fpleft.Visible = false;//隐藏游戏菜单
                CloseMenu();//游戏菜单宽度设置为0
            }
        }
        #endregion

        /// <summary>
        /// Forwards the state report to the owning form: "all" with empty ids on close, "single"
        /// with server and user ids when a tab is closed.
        /// </summary>
        public void UpdateState(string all, string sId, string uId)
        {
            mainform.UpdateState(all, sId, uId);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        public System.Windows.Forms.Label lblname;
        public System.Windows.Forms.FlowLayoutPanel fpleft;
        public System.Windows.Forms.Panel plGame;
        public System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel pl分割线;

        /// <summary>
        /// components holds the ToolTip, so disposing it releases the tooltip along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the split layout: tabs and the title label in Panel1, plGame in Panel2, with a 1
        /// px fixed splitter at 160. Both panels and the form are wired to the drag handler.
        /// TransparencyKey is SystemColors.Control, so any area still painted in that colour shows
        /// through, and Load therefore repaints backgrounds with explicit colours.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pl分割线 = new System.Windows.Forms.Panel();
            this.fpleft = new System.Windows.Forms.FlowLayoutPanel();
            this.lblname = new System.Windows.Forms.Label();
            this.plGame = new System.Windows.Forms.Panel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.CausesValidation = false;
            this.splitContainer.Panel1.Controls.Add(this.pl分割线);
            this.splitContainer.Panel1.Controls.Add(this.fpleft);
            this.splitContainer.Panel1.Controls.Add(this.lblname);
            this.splitContainer.Panel1.ForeColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListGame_MouseDown);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.plGame);
            this.splitContainer.Panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListGame_MouseDown);
            this.splitContainer.Panel2MinSize = 0;
            this.splitContainer.Size = new System.Drawing.Size(1400, 768);
            this.splitContainer.SplitterDistance = 160;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 0;
            // 
            // pl分割线
            // 
            this.pl分割线.BackColor = System.Drawing.SystemColors.Control;
            this.pl分割线.Location = new System.Drawing.Point(0, 28);
            this.pl分割线.Name = "pl分割线";
            this.pl分割线.Size = new System.Drawing.Size(150, 1);
            this.pl分割线.TabIndex = 17;
            // 
            // fpleft
            // 
            this.fpleft.BackColor = System.Drawing.SystemColors.Control;
            this.fpleft.Location = new System.Drawing.Point(0, 29);
            this.fpleft.Name = "fpleft";
            this.fpleft.Size = new System.Drawing.Size(160, 10);
            this.fpleft.TabIndex = 16;
            this.fpleft.Resize += new System.EventHandler(this.ListGame_Resize);
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblname.ForeColor = System.Drawing.Color.White;
            this.lblname.Location = new System.Drawing.Point(31, 6);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(80, 17);
            this.lblname.TabIndex = 15;
            this.lblname.Text = "游戏盒子名称";
            // 
            // plGame
            // 
            this.plGame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plGame.BackColor = System.Drawing.Color.Transparent;
            this.plGame.ForeColor = System.Drawing.Color.Transparent;
            this.plGame.Location = new System.Drawing.Point(0, 0);
            this.plGame.Name = "plGame";
            this.plGame.Size = new System.Drawing.Size(1240, 768);
            this.plGame.TabIndex = 16;
            // 
            // ListGame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1400, 768);
            this.Controls.Add(this.splitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ListGame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "游戏列表";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListGame_FormClosing);
            this.Load += new System.EventHandler(this.ListGame_Load);
            this.ResizeEnd += new System.EventHandler(this.ListGame_ResizeEnd);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListGame_MouseDown);
            this.Resize += new System.EventHandler(this.ListGame_Resize);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
