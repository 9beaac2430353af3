/*
 * Runs the application's main MDI window, which shells the per-user work screens. The constructor
 * copies settings into shared ConstClass fields, wires every toolbar, side-menu and favorites
 * handler, and shows a LoginForm before the window appears. The Shown handler then calls runApp,
 * which loads the menu tree and favorites from the server, applies the locale and rebuilds the top
 * drop-down menu from the tree. Every menu source (tree, favorites grid, drop-down menu,
 * runWorkForm) ends in visibleWorkForm, which reuses an open child or downloads the module DLL and
 * asks the base class to open it. Toolbar commands go to the active CommonMDI child, and layouts,
 * favorites and closing state are saved through named server calls.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;

using Microsoft.Win32;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Localization;

using PublicLib;
using PublicLib.DevUtil;

using ClientLib;
using ClientLib.CommonService;

namespace BRINOLIN
{
    /// <summary>
    /// Main window and MDI container. It overrides MainClass hooks so child forms can toggle the
    /// save button, enable tool buttons from their flags, open other work forms, and load, save or
    /// reset grid layouts through this form.
    /// </summary>
    public class MainForm : MainClass
    {
        /// <summary>
        /// Set when the login dialog in the constructor does not return Yes; the Shown handler then
        /// closes the window instead of calling runApp.
        /// </summary>
        private bool m_LoginCancel;
        /// <summary>
        /// True from construction until the first Shown handler has run runApp; while true, the
        /// search box handler returns at once so the tree is not filtered during the initial load.
        /// </summary>
        private bool m_Loading;

        /// <summary>
        /// Static handle to the running main window, assigned in the constructor next to
        /// ConstClass._MAIN.
        /// </summary>
        public static MainForm _MAIN_FORM;
        /// <summary>
        /// Semicolon-separated MENU_IDs of top-level tree nodes, in the same form saveClosingInfo
        /// builds (for example "10;30;"); refreshMenu(true) expands the matching nodes.
        /// </summary>
        public static String _EXPAND_MENU_LIST;
        /// <summary>
        /// Hit info of a plain left-button press on a favorites data row. MouseMove uses it as the
        /// drag origin and clears it once a drag starts; MouseDown resets it on every press.
        /// </summary>
        private GridHitInfo m_GridHitInfo;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager_Main;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// Main menu bar. Link 0 is the fixed File submenu; setDropDownMenu removes and rebuilds
        /// every link after it, and ChangeLocale's loop starts at 1 for the same reason.
        /// </summary>
        private DevExpress.XtraBars.Bar bar_MainMenu;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Logout;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl_Menu;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuRefresh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuClose;
        private DevExpress.XtraEditors.SplitterControl splitterControl_Menu;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_USR_IP;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// Check-style button whose Down state drives the visibility of the side menu panel and its
        /// splitter through the DownChanged handler.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ShowMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_USR_NM;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Msg;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Search;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ScreenRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem_Locale;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_KOR;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_VN;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_CN;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ENG;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController_Main;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_IND;
        private DevExpress.XtraBars.BarEditItem barEditItem_BAR_LOGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_BAR_LOGO;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_New;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Refresh;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Delete;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Save;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Print;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Excel;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Close;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_ScreenCapture;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MyInfo;
        private DevExpress.XtraEditors.CheckButton checkButton_AllMenu;
        private DevExpress.XtraEditors.CheckButton checkButton_FavoriteMenu;
        /// <summary>
        /// Tab control with hidden headers; page 0 holds the menu tree and page 1 the favorites
        /// grid, switched by the two check buttons.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Tab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Tab1;
        /// <summary>
        /// Menu tree bound to the first table returned by GetMainMenuList, keyed on MENU_ID with
        /// P_ID as the parent field.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList_Menu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_MENU_NM;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.TextEdit textEdit_MenuSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Tab2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_FavoriteMenu;
        /// <summary>
        /// Favorites grid bound to the second GetMainMenuList table, or to the table returned by
        /// SaveFavoriteMenu; its row order is what saveFavoriteMenuIndex stores as PRNNO.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Menu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Menu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MENU_NM;
        private DevExpress.XtraBars.PopupMenu popupMenu_Favorite;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_FavoriteMenuDelete;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel_Main;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuDown;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuUp;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MenuDelete;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem_Remote;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;

        /// <summary>
        /// Order matters here: designer setup, then settings and shared URLs, then handlers, then
        /// the modal login, and last the Shown and FormClosing handlers that start and save the
        /// session.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            this.m_LoginCancel = false;
            ConstClass._MAIN = this;
            MainForm._MAIN_FORM = this;
            this.m_Loading = true;
            this.m_GridHitInfo = null;

            // Replaces the designer's 1648x706 size. Outside debug mode the window is maximized
            // unless the primary working area is wider than 1920 pixels: a 1920-wide screen
            // maximizes, a 2560-wide one keeps the centered 1800x980 window.
            ClientSize = new Size(1800, 980);
            if (ConstClass._DEBUG_MODE)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            else
            {
                this.WindowState = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width > 1920) ? FormWindowState.Normal : FormWindowState.Maximized;
            }
            this.StartPosition = FormStartPosition.CenterScreen;

            // The URL fields are built by concatenation; with DEFAULT_URL D and USER U, _FILE_URL
            // becomes D/files/U/ and, further down, _DEPLOY_URL becomes D + DEPLOY_URL + /U/.
            ConstClass._DEFAULT_URL = BRINOLIN.Properties.Settings.Default.DEFAULT_URL;
            ConstClass._USER = BRINOLIN.Properties.Settings.Default.USER;
            ConstClass._RUN_PATH = Application.StartupPath + "\\";
            // Module folder is a sibling of the startup folder, reached through "..".
            ConstClass._MODULE_PATH = Application.StartupPath + "\\..\\" + BRINOLIN.Properties.Settings.Default.MODULE_PATH + "\\";
            ConstClass._FILE_URL = BRINOLIN.Properties.Settings.Default.DEFAULT_URL + "/files/" + ConstClass._USER + "/";
            // Prefers an app.ico next to the executable; otherwise the icon associated with the
            // running assembly file is used.
            if (File.Exists(ConstClass._RUN_PATH + "app.ico"))
            {
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(ConstClass._RUN_PATH + "app.ico");
            }
            else
            {
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
            }

            // Opens HKEY_CURRENT_USER\Software\BRINOLIN for writing and creates the key when
            // OpenSubKey returns null because it does not exist yet.
            ConstClass._REG = Registry.CurrentUser;
            ConstClass._REG = ConstClass._REG.OpenSubKey("Software\\BRINOLIN", true);
            if (ConstClass._REG == null)
            {
                ConstClass._REG = Registry.CurrentUser.CreateSubKey("Software\\BRINOLIN");
            }

            // Shared helpers and machine data: a file hash calculator, the local IP (later shown
            // in the status bar as ConstClass._IP) and the computer name.
            ConstClass._MD5 = new FileHashCalc();
            UtilClass.SetLocalIPAddress();
            ConstClass._PC_NM = SystemInformation.ComputerName;

            ConstClass._UPLOAD_ASP = ConstClass._DEFAULT_URL + BRINOLIN.Properties.Settings.Default.MENU_UPLOAD_ASP;
            ConstClass._DEPLOY_URL = ConstClass._DEFAULT_URL + BRINOLIN.Properties.Settings.Default.DEPLOY_URL + "/" + ConstClass._USER + "/";
            ConstClass._SERVICE_URL = ConstClass._DEFAULT_URL + BRINOLIN.Properties.Settings.Default.SERVICE_URL;
            ConstClass._UPDATE_SERVICE = ConstClass._DEFAULT_URL + BRINOLIN.Properties.Settings.Default.UPDATE_SERVICE;
            // Runs after every service and deploy URL above has been assigned.
            ClientClass.initClient();
            // Image.FromFile throws when bar_logo.png is absent from ConstClass._PATH, and the
            // exception leaves the constructor.
            barEditItem_BAR_LOGO.EditValue = Image.FromFile(ConstClass._PATH + "bar_logo.png");

            // 메뉴감추기
            barLargeButtonItem_ShowMenu.Down = true;
            // Only clears the ShowMenu button; the DownChanged handler below does the hiding.
            this.simpleButton_MenuClose.Click += (sender, e) =>
            {
                barLargeButtonItem_ShowMenu.Down = false;
            };
            // Panel and splitter always share the button's state. BringToFront changes the
            // splitter's z-order, which WinForms uses to decide the order docked controls are laid
            // out.
            barLargeButtonItem_ShowMenu.DownChanged += (sender, e) =>
            {
                panelControl_Menu.Visible = splitterControl_Menu.Visible = barLargeButtonItem_ShowMenu.Down;
                if (barLargeButtonItem_ShowMenu.Down)
                {
                    splitterControl_Menu.BringToFront();
                }
            };

            // init treeList_Menu
            treeList_Menu.OptionsView.ShowColumns = false;
            // Extended filter mode keeps parent nodes of matching children visible when
            // FilterNodes runs.
            this.treeList_Menu.OptionsFilter.FilterMode = FilterMode.Extended;
            this.treeList_Menu.OptionsBehavior.EnableFiltering = true;
            // Typing in the search box both applies the find filter and keeps a single Contains
            // condition on the MENU_NM column in sync with the text.
            this.textEdit_MenuSearch.EditValueChanged += (sender, e) =>
            {
                if (this.m_Loading)
                {
                    return;
                }

                String str = UtilClass.toStr(this.textEdit_MenuSearch.Text, "");
                this.treeList_Menu.ApplyFindFilter(str);
                // The first edit creates the condition; later edits only change its value, so
                // FilterConditions never grows beyond one entry from this handler.
                if (this.treeList_Menu.FilterConditions.Count < 1)
                {
                    FilterCondition cond = new FilterCondition(FilterConditionEnum.Contains, this.treeList_Menu.Columns["MENU_NM"], str);
                    this.treeList_Menu.FilterConditions.Add(cond);
                }
                else
                {
                    this.treeList_Menu.FilterConditions[0].Value1 = str;
                }
                // Re-filters, then expands everything so matches inside collapsed branches become
                // visible.
                this.treeList_Menu.FilterNodes();
                this.treeList_Menu.ExpandAll();
            };
            // Picks state images from imageCollection1 (0 closed folder, 1 open folder, 2 arrow).
            // A collapsed parent gets 0 and an expanded one 1; a leaf with a MENU_CLASS gets 2
            // either way; a leaf without one gets 0.
            this.treeList_Menu.GetStateImage += (sender, e) =>
            {
                if (e.Node == null)
                {
                    return;
                }
                else
                {
                    String menuClass = UtilClass.toStr(e.Node.GetValue(this.treeList_Menu.Columns["MENU_CLASS"]), "");
                    if (!e.Node.Expanded)
                    {
                        e.NodeImageIndex = (e.Node.HasChildren) ? 0 : (UtilClass.isNull(menuClass)) ? 0 : 2;
                    }
                    else
                    {
                        e.NodeImageIndex = (e.Node.HasChildren) ? 1 : (UtilClass.isNull(menuClass)) ? 0 : 2;
                    }
                }
            };
            // Passing false reloads the menu and expands to level 0 instead of restoring the saved
            // expansion list.
            this.simpleButton_MenuRefresh.Click += (sender, e) =>
            {
                refreshMenu(false);
            };
            // Opens only when the double-click lands on a row cell, using the focused row's menu
            // fields and its seven tool-button flags.
            this.gridView_Menu.DoubleClick += (sender, e) =>
            {
                Point pt = this.gridControl_Menu.PointToClient(Control.MousePosition);
                var ht = this.gridView_Menu.CalcHitInfo(pt);
                if (ht.InRowCell)
                {
                    DataRow row = this.gridView_Menu.GetFocusedDataRow();
                    visibleWorkForm(
                        UtilClass.toStr(row["MENU_FILE"], ""),
                        UtilClass.toStr(row["MENU_CLASS"], ""),
                        UtilClass.toStr(row["MENU_ID"], ""),
                        UtilClass.toStr(row["MENU_KOR"], ""),
                        UtilClass.toStr(row["MENU_VN"], ""),
                        UtilClass.toStr(row["MENU_IND"], ""),
                        UtilClass.toStr(row["MENU_CN"], ""),
                        UtilClass.toStr(row["MENU_ENG"], ""),
                        UtilClass.toStr(row["DUAL_YN"], ""),
                        UtilClass.toInt(row["SEARCH_YN"], 0),
                        UtilClass.toInt(row["NEW_YN"], 0),
                        UtilClass.toInt(row["REFRESH_YN"], 0),
                        UtilClass.toInt(row["UPDATE_YN"], 0),
                        UtilClass.toInt(row["DELETE_YN"], 0),
                        UtilClass.toInt(row["SAVE_YN"], 0),
                        UtilClass.toInt(row["PRINT_YN"], 0),
                        UtilClass.toInt(row["EXCEL_YN"], 0)
                    );
                }
            };
            // Enter on a focused favorite opens it like a double-click; with no focused row
            // nothing happens.
            this.gridView_Menu.KeyPress += (sender, e) =>
            {
                if (e.KeyChar == '\r')
                {
                    DataRow row = this.gridView_Menu.GetFocusedDataRow();
                    if (row == null)
                    {
                        return;
                    }

                    visibleWorkForm(
                        UtilClass.toStr(row["MENU_FILE"], ""),
                        UtilClass.toStr(row["MENU_CLASS"], ""),
                        UtilClass.toStr(row["MENU_ID"], ""),
                        UtilClass.toStr(row["MENU_KOR"], ""),
                        UtilClass.toStr(row["MENU_VN"], ""),
                        UtilClass.toStr(row["MENU_IND"], ""),
                        UtilClass.toStr(row["MENU_CN"], ""),
                        UtilClass.toStr(row["MENU_ENG"], ""),
                        UtilClass.toStr(row["DUAL_YN"], ""),
                        UtilClass.toInt(row["SEARCH_YN"], 0),
                        UtilClass.toInt(row["NEW_YN"], 0),
                        UtilClass.toInt(row["REFRESH_YN"], 0),
                        UtilClass.toInt(row["UPDATE_YN"], 0),
                        UtilClass.toInt(row["DELETE_YN"], 0),
                        UtilClass.toInt(row["SAVE_YN"], 0),
                        UtilClass.toInt(row["PRINT_YN"], 0),
                        UtilClass.toInt(row["EXCEL_YN"], 0)
                    );
                }
            };
            // A drag can start only from a left-button press on a data row (handle 0 or above)
            // with no modifier key held; any other press leaves the hit info null.
            this.gridView_Menu.MouseDown += (sender, e) =>
            {
                m_GridHitInfo = null;
                GridHitInfo ht = this.gridView_Menu.CalcHitInfo(new Point(e.X, e.Y));
                if (ModifierKeys != Keys.None)
                    return;
                if (e.Button == MouseButtons.Left && ht.RowHandle >= 0)
                    m_GridHitInfo = ht;
            };
            // The drag begins once the pointer leaves a SystemInformation.DragSize rectangle
            // centered on the press point. With a 4x4 size and a press at (100,50), the rectangle
            // covers x 98..101, so moving to x 102 starts it.
            this.gridView_Menu.MouseMove += (sender, e) =>
            {
                if (e.Button == MouseButtons.Left && m_GridHitInfo != null)
                {
                    Size dragSize = SystemInformation.DragSize;
                    Rectangle dragRect = new Rectangle(new Point(m_GridHitInfo.HitPoint.X - dragSize.Width / 2,
                        m_GridHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                    if (!dragRect.Contains(new Point(e.X, e.Y)))
                    {
                        DataRow curRow = this.gridView_Menu.GetDataRow(m_GridHitInfo.RowHandle);
                        // DoDragDrop runs the whole drag loop before returning; the hit info is
                        // then cleared and the mouse event marked handled so the grid does not
                        // treat the movement as its own.
                        gridView_Menu.GridControl.DoDragDrop(curRow, DragDropEffects.Move);
                        m_GridHitInfo = null;
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                    }
                }
            };
            // Only DataRow payloads are accepted, so drops from other sources show no drop effect.
            this.gridControl_Menu.DragOver += (sender, e) =>
            {
                if (e.Data.GetDataPresent(typeof(DataRow)))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            };
            // Reorders favorites by copying the dragged row just before the target and then
            // removing the original. With rows A,B,C,D, dragging A onto C inserts a copy at index
            // 2 (A,B,A',C,D) and removing A leaves B,A',C,D.
            this.gridControl_Menu.DragDrop += (sender, e) =>
            {
                DataTable table = gridControl_Menu.DataSource as DataTable;
                DataRow dragRow = e.Data.GetData(typeof(DataRow)) as DataRow;

                // Rows dragged from another table are ignored.
                if (dragRow.Table != table)
                {
                    return;
                }

                Point pt = this.gridControl_Menu.PointToClient(Control.MousePosition);
                var ht = this.gridView_Menu.CalcHitInfo(pt);
                // Drops outside a row cell, or on a handle with no data row, leave the order
                // unchanged.
                if (!ht.InRowCell)
                {
                    return;
                }

                int targetHandle = ht.RowHandle;
                DataRow targetRow = this.gridView_Menu.GetDataRow(targetHandle);
                if (targetRow == null)
                {
                    return;
                }

                object[] dragValues = dragRow.ItemArray;
                DataRow row = table.NewRow();
                row.ItemArray = dragValues;
                table.Rows.InsertAt(row, table.Rows.IndexOf(targetRow));
                // Focus is set to the target's old handle before the original row is removed.
                this.gridView_Menu.FocusedRowHandle = targetHandle;
                table.Rows.Remove(dragRow);

                // Each completed reorder is sent to the server at once.
                saveFavoriteMenuIndex();
            };
            // Moves the focused favorite up by swapping the values of two rows rather than moving
            // DataRow objects. An index below 1 covers both the first row and no focused row
            // (IndexOf gives -1).
            this.simpleButton_MenuUp.Click += (sender, e) =>
            {
                if (this.gridControl_Menu.DataSource == null)
                {
                    return;
                }

                DataTable table = gridControl_Menu.DataSource as DataTable;
                DataRow curRow = this.gridView_Menu.GetFocusedDataRow();
                int curRowIndex = table.Rows.IndexOf(curRow);
                if (curRowIndex < 1)
                {
                    return;
                }

                DataRow prevRow = table.Rows[curRowIndex - 1];
                object[] values = curRow.ItemArray;
                curRow.ItemArray = prevRow.ItemArray;
                prevRow.ItemArray = values;
                this.gridView_Menu.FocusedRowHandle = curRowIndex - 1;

                saveFavoriteMenuIndex();
            };
            // Mirror of the up button: swaps values with the next row and stops on the last row.
            this.simpleButton_MenuDown.Click += (sender, e) =>
            {
                if (this.gridControl_Menu.DataSource == null)
                {
                    return;
                }

                DataTable table = gridControl_Menu.DataSource as DataTable;
                DataRow curRow = this.gridView_Menu.GetFocusedDataRow();
                int curRowIndex = table.Rows.IndexOf(curRow);
                if (curRowIndex >= table.Rows.Count - 1)
                {
                    return;
                }

                DataRow nextRow = table.Rows[curRowIndex + 1];
                object[] values = curRow.ItemArray;
                curRow.ItemArray = nextRow.ItemArray;
                nextRow.ItemArray = values;
                this.gridView_Menu.FocusedRowHandle = curRowIndex + 1;

                saveFavoriteMenuIndex();
            };
            this.simpleButton_MenuDelete.Click += (sender, e) =>
            {
                deleteFavoriteMenu();
            };
            // Only a double-click on a cell counts; folder nodes lacking MENU_FILE or MENU_CLASS
            // are skipped.
            this.treeList_Menu.DoubleClick += (sender, e) =>
            {
                Point pt = this.treeList_Menu.PointToClient(Control.MousePosition);
                TreeListHitInfo ht = this.treeList_Menu.CalcHitInfo(pt);
                if (ht.HitInfoType == HitInfoType.Cell)
                {
                    String menuFile = UtilClass.toStr(ht.Node.GetValue(this.treeList_Menu.Columns["MENU_FILE"]), "");
                    String menuClass = UtilClass.toStr(ht.Node.GetValue(this.treeList_Menu.Columns["MENU_CLASS"]), "");

                    if (UtilClass.isNull(menuFile) || UtilClass.isNull(menuClass))
                    {
                        return;
                    }

                    // The other menu fields and flags come from the node's underlying DataRowView.
                    var rec = this.treeList_Menu.GetDataRecordByNode(ht.Node) as DataRowView;
                    visibleWorkForm(
                        menuFile,
                        menuClass,
                        UtilClass.toStr(rec.Row["MENU_ID"], ""),
                        UtilClass.toStr(rec.Row["MENU_KOR"], ""),
                        UtilClass.toStr(rec.Row["MENU_VN"], ""),
                        UtilClass.toStr(rec.Row["MENU_IND"], ""),
                        UtilClass.toStr(rec.Row["MENU_CN"], ""),
                        UtilClass.toStr(rec.Row["MENU_ENG"], ""),
                        UtilClass.toStr(rec.Row["DUAL_YN"], ""),
                        UtilClass.toInt(rec.Row["SEARCH_YN"], 0),
                        UtilClass.toInt(rec.Row["NEW_YN"], 0),
                        UtilClass.toInt(rec.Row["REFRESH_YN"], 0),
                        UtilClass.toInt(rec.Row["UPDATE_YN"], 0),
                        UtilClass.toInt(rec.Row["DELETE_YN"], 0),
                        UtilClass.toInt(rec.Row["SAVE_YN"], 0),
                        UtilClass.toInt(rec.Row["PRINT_YN"], 0),
                        UtilClass.toInt(rec.Row["EXCEL_YN"], 0)
                    );
                }
            };

            // events
            this.barLargeButtonItem_Search.ItemClick += (sender, e) =>
            {
                // Each tool button handler in this block forwards to the CommonMDI returned by
                // GetActiveMDI and does nothing when no child is open.
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.searchProc();
            };
            this.barLargeButtonItem_New.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.newProc();

            };
            this.barLargeButtonItem_Refresh.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.refreshProc();
            };
            this.barLargeButtonItem_Delete.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.deleteProc();
            };
            this.barLargeButtonItem_Save.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.saveProc();
            };
            this.barLargeButtonItem_Print.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.printProc();
            };
            this.barLargeButtonItem_Excel.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.excelProc();
            };
            // Closes the child form itself, not the main window.
            this.barLargeButtonItem_Close.ItemClick += (sender, e) =>
            {
                CommonMDI form = GetActiveMDI();
                if (form != null)
                    form.Close();
            };
            // Copies the screen area under the window's bounds into a bitmap of the window size,
            // puts it on the clipboard, and on Yes launches mspaint so the image can be pasted.
            this.barLargeButtonItem_ScreenCapture.ItemClick += (sender, e) =>
            {
                Bitmap memoryImage = new Bitmap(this.Width, this.Height);
                Graphics memoryGraphics = Graphics.FromImage(memoryImage);
                memoryGraphics.CopyFromScreen(new Point(this.Bounds.X, this.Bounds.Y), new Point(0, 0), this.Size);
                memoryGraphics.Dispose();
                Clipboard.SetImage(memoryImage);
                if (MessageBox.Show("클립보드에 복사되었습니다. 그림판에 복사하실수가 있습니다.\n\n그림판을 실행하시겠습니까?", "화면캡쳐", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("mspaint");  //      그림판실행
                }
            };
            // Opens _REMOTE_URL through the shell; an empty value raises an exception whose
            // message is shown, as is any failure of Process.Start.
            this.barLargeButtonItem_Remote.ItemClick += (sender, e) =>
            {
                try
                {
                    if (!UtilClass.isNull(ConstClass._REMOTE_URL))
                    {
                        System.Diagnostics.Process.Start(ConstClass._REMOTE_URL);
                    }
                    else
                    {
                        throw new Exception("원격지원 주소가 등록되지 않았습니다.");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            };
            barLargeButtonItem_ScreenRefresh.ItemClick += (sender, e) =>
            {
                screenRefresh();
            };
            // In locale mode the five captions come from the LangClass view row for MY_INFO;
            // otherwise only the Korean caption is filled, from the button's own caption. The
            // RowFilter set here stays on the shared view.
            this.barButtonItem_MyInfo.ItemClick += (sender, e) =>
            {
                String menu_kor = "";
                String menu_vn = "";
                String menu_ind = "";
                String menu_cn = "";
                String menu_eng = "";
                if (ConstClass._LOCALE_MODE)
                {
                    LangClass._VIEW.RowFilter = "MENU_FILE = 'SYS' and MENU_CLASS = 'MyInfoManager' and LANG_ID = 'MY_INFO'";
                    if (LangClass._VIEW.Count > 0)
                    {
                        menu_kor = UtilClass.toStr(LangClass._VIEW[0]["LANG_KOR"], "");
                        menu_vn = UtilClass.toStr(LangClass._VIEW[0]["LANG_VN"], "");
                        menu_ind = UtilClass.toStr(LangClass._VIEW[0]["LANG_IND"], "");
                        menu_cn = UtilClass.toStr(LangClass._VIEW[0]["LANG_CN"], "");
                        menu_eng = UtilClass.toStr(LangClass._VIEW[0]["LANG_ENG"], "");
                    }
                }
                else
                {
                    menu_kor = this.barButtonItem_MyInfo.Caption;
                }

                // Opens the MyInfoManager screen from the SYS module as a single-instance form
                // with only search and save enabled, matching the flags in the list.
                visibleWorkForm(
                    "SYS",
                    "MyInfoManager",
                    "5959",
                    menu_kor,
                    menu_vn,
                    menu_ind,
                    menu_cn,
                    menu_eng,
                    "N",
                    1,
                    0, // NEW_YN
                    0, // REF
                    0, // UPD
                    0, // DEL
                    1, // SAVE_YN
                    0, // PRT
                    0  // EXL
                );
            };
            // Saves closing info while _USR_ID is still set, then disposes every child. Disposing
            // removes the form from MdiChildren, so the loop keeps taking index 0 until the array
            // is empty.
            this.barButtonItem_Logout.ItemClick += (sender, e) =>
            {
                saveClosingInfo();
                while (MdiChildren.Length > 0)
                {
                    MdiChildren[0].Dispose();
                }

                // Clearing the tree and user id ends the session; a cancelled re-login closes the
                // app, a confirmed one reloads without the splash screen.
                this.treeList_Menu.DataSource = null;
                ConstClass._USR_ID = "";
                LoginForm frm = new LoginForm();
                if (frm.ShowDialog() != DialogResult.Yes)
                {
                    this.Close();
                    return;
                }

                runApp(false);
            };
            this.barButtonItem_Exit.ItemClick += (sender, e) =>
            {
                if (MessageBox.Show("종료하시겠습니까?", "종료", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.Close();
                }
            };
            // Each language item passes its culture name to ChangeLocale, which also sets the
            // checked state of all five items.
            this.barButtonItem_KOR.ItemClick += (sender, e) =>
            {
                ChangeLocale("ko-KR");
            };
            this.barButtonItem_VN.ItemClick += (sender, e) =>
            {
                ChangeLocale("vi-VN");
            };
            this.barButtonItem_IND.ItemClick += (sender, e) =>
            {
                ChangeLocale("id-ID");
            };
            this.barButtonItem_CN.ItemClick += (sender, e) =>
            {
                ChangeLocale("zh-CN");
            };
            this.barButtonItem_ENG.ItemClick += (sender, e) =>
            {
                ChangeLocale("en-US");
            };
            // Data tool buttons start disabled; EnableToolButton turns them on from the active
            // child's flags.
            DisableToolButton();
            // In debug mode debug.ini lists module names, one per line, stored upper-cased and
            // trimmed; visibleWorkForm skips downloading those modules. Blank lines are ignored.
            ConstClass._DEBUG_LIST = new List<string>();
            if (ConstClass._DEBUG_MODE && File.Exists(ConstClass._RUN_PATH + "debug.ini"))
            {
                String s;
                StringReader str = new StringReader(File.ReadAllText(ConstClass._RUN_PATH + "debug.ini"));
                while ((s = str.ReadLine()) != null)
                {
                    if (!UtilClass.isNull(s))
                    {
                        ConstClass._DEBUG_LIST.Add(s.ToUpper().Trim());
                    }
                }
            }

            // A failed multi-language load is fatal: the message is shown and the window closes
            // and the application exits before login.
            if (ConstClass._LOCALE_MODE)
            {
                try
                {
                    ResultClass res = ClientClass.GetMultiLanguage();
                    if (res.isError)
                    {
                        throw new Exception(res.ResultStr);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                    this.Dispose();
                    Application.Exit();
                    return;
                }
            }
            // Both check buttons share GroupIndex 1, so checking one unchecks the other; each only
            // reacts when it becomes checked.
            checkButton_AllMenu.CheckedChanged += (sender, e) =>
            {
                if (checkButton_AllMenu.Checked)
                {
                    xtraTabControl_Tab.SelectedTabPageIndex = 0;
                }
            };
            checkButton_FavoriteMenu.CheckedChanged += (sender, e) =>
            {
                if (checkButton_FavoriteMenu.Checked)
                {
                    xtraTabControl_Tab.SelectedTabPageIndex = 1;
                }
            };
            // Replaces the grid's own context menu with the favorites popup at the clicked point.
            gridView_Menu.PopupMenuShowing += (sender, e) =>
            {
                e.Allow = false;
                popupMenu_Favorite.ShowPopup(this.gridControl_Menu.PointToScreen(e.Point));
            };
            this.barButtonItem_FavoriteMenuDelete.ItemClick += (sender, e) =>
            {
                deleteFavoriteMenu();
            };
            gridView_Menu.OptionsView.ShowColumnHeaders = false;
            xtraTabControl_Tab.ShowTabHeader = DefaultBoolean.False;
            // Adds the active child's menu to favorites. An existing entry is only focused in the
            // grid; otherwise SaveFavoriteMenu with MODE 1 returns the full favorites table, which
            // replaces the grid source before the drop-down menu is rebuilt.
            this.barLargeButtonItem_FavoriteMenu.ItemClick += (sender, e) =>
            {
                try
                {
                    CommonMDI form = GetActiveMDI();
                    if (form == null || this.gridControl_Menu.DataSource == null)
                    {
                        return;
                    }

                    String menu_id = form.m_MenuID;
                    // Single quotes in the id are doubled for the Select expression, so O'K is
                    // matched as 'O''K'.
                    DataRow[] rows = (gridControl_Menu.DataSource as DataTable).Select("MENU_ID = '" + (menu_id ?? "").Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        MessageBox.Show("이미 등록되어 있습니다.");
                        if (panelControl_Menu.Visible)
                        {
                            // When the side panel is visible, the grid row with the same MENU_ID
                            // is found by a linear scan and focused.
                            for (int i = 0; i < this.gridView_Menu.RowCount; i++)
                            {
                                if (UtilClass.isEqual(this.gridView_Menu.GetDataRow(i)["MENU_ID"], menu_id))
                                {
                                    this.gridView_Menu.FocusedRowHandle = i;
                                    break;
                                }
                            }

                            checkButton_FavoriteMenu.Checked = true;
                            this.gridControl_Menu.Focus();
                            gridView_Menu.Focus();
                        }
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    SerializedSqlParam[] param = new SerializedSqlParam[]{
                        ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, menu_id, ParameterDirection.Input, 0),
                        ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                        ClientClass.CreateSqlParameter("MODE", SqlDbType.Int, 1, ParameterDirection.Input, 0)
                    };
                    ResultData res = ClientClass.GetData("SaveFavoriteMenu", param);
                    if (res.isError)
                    {
                        throw new Exception(res.ResultValue);
                    }
                    // The new table from the server becomes the binding source, so local edits to
                    // the old table are dropped.
                    gridControl_Menu.DataSource = res.TableData;
                    setDropDownMenu();

                    if (panelControl_Menu.Visible)
                    {
                        checkButton_FavoriteMenu.Checked = true;
                        this.gridControl_Menu.Focus();
                        gridView_Menu.Focus();

                        for (int i = 0; i < this.gridView_Menu.RowCount; i++)
                        {
                            if (UtilClass.isEqual(this.gridView_Menu.GetDataRow(i)["MENU_ID"], menu_id))
                            {
                                this.gridView_Menu.FocusedRowHandle = i;
                                break;
                            }
                        }
                    }
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("즐겨찾기에 등록되었습니다.");
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message);
                }
            };
            //
            ConstClass._USR_ID = "";
            // The login dialog is modal and runs inside the constructor, before the window is ever
            // shown; only its result is kept.
            LoginForm frm = new LoginForm();
            if (frm.ShowDialog() != DialogResult.Yes)
            {
                m_LoginCancel = true;
            }

            // Grid texts are localized only in locale mode.
            if (ConstClass._LOCALE_MODE)
            {
                GridLocalizer.Active = new H1GridLocalizer();
            }

            // The language submenu appears only in locale mode.
            this.barSubItem_Locale.Visibility = ConstClass._LOCALE_MODE ? BarItemVisibility.Always : BarItemVisibility.Never;
            // 설정완료
            this.Shown += (sender, e) =>
            {
                // Without a confirmed login the window closes here, before any menu is loaded.
                if (m_LoginCancel)
                {
                    this.Close();
                    return;
                }
                // Sets the title, loads the menus with the splash screen, and only then enables
                // the search box handler.
                this.Text = BRINOLIN.Properties.Settings.Default.COMP_NM;
                runApp(true);
                m_Loading = false;
            };
            // Closing state is also saved on logout; both go through saveClosingInfo.
            this.FormClosing += (sender, e) =>
            {
                saveClosingInfo();
            };
        }
        /// <summary>
        /// Saves the skin name and the expanded top-level tree nodes for the user. With nodes 10
        /// and 30 expanded the list is "10;30;". It does nothing when nobody is logged in, and
        /// swallows every error so closing is never blocked.
        /// </summary>
        private void saveClosingInfo()
        {
            try
            {
                if (UtilClass.isNull(ConstClass._USR_ID))
                {
                    return;
                }

                String skinName = this.defaultLookAndFeel_Main.LookAndFeel.SkinName;
                String menuList = "";
                for (int i = 0; i < this.treeList_Menu.Nodes.Count; i++)
                {
                    if (this.treeList_Menu.Nodes[i].Expanded)
                    {
                        menuList += UtilClass.toStr(this.treeList_Menu.Nodes[i].GetValue(this.treeList_Menu.Columns["MENU_ID"]), "") + ";";
                    }
                }

                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("EXPAND_MENU_LIST", SqlDbType.NVarChar, menuList, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("SKIN_NAME", SqlDbType.NVarChar, skinName, ParameterDirection.Input, 0)
                };
                ClientClass.SetData("SaveClosingInfo", param);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rebuilds the drop-down menu, then sends the grid's current order as an ADATA table of
        /// MENU_ID and zero-based PRNNO; rows X,Y,Z become X=0, Y=1, Z=2.
        /// </summary>
        private void saveFavoriteMenuIndex()
        {
            try
            {
                if (this.gridControl_Menu.DataSource == null)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                setDropDownMenu();
                DataTable favoriteTable = this.gridControl_Menu.DataSource as DataTable;
                DataTable table = new DataTable();
                table.Columns.Add("MENU_ID", typeof(String));
                table.Columns.Add("PRNNO", typeof(int));

                DataRow row;
                for (int i = 0; i < favoriteTable.Rows.Count; i++)
                {
                    row = table.NewRow();
                    row["MENU_ID"] = favoriteTable.Rows[i]["MENU_ID"];
                    row["PRNNO"] = i;
                    table.Rows.Add(row);
                }
                table.TableName = "ADATA";

                ResultData srcData = new ResultData();
                srcData.TableData = table;
                ResultData[] srcDataList = new ResultData[] { srcData };

                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
                };

                ResultData res = ClientClass.SetTableData("SaveFavoriteMenuIndex", srcDataList, param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }

                // AcceptChanges runs only after the server accepted the order, so a failure leaves
                // the table's edits pending and shows the message.
                favoriteTable.AcceptChanges();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Needs a focused favorite and a Yes confirmation. SaveFavoriteMenu with MODE 2 returns
        /// the remaining favorites, which replace the grid source before the drop-down menu is
        /// rebuilt.
        /// </summary>
        private void deleteFavoriteMenu()
        {
            try
            {
                DataRow row = this.gridView_Menu.GetFocusedDataRow();
                if (row == null)
                {
                    throw new Exception("삭제할 즐겨찾기 메뉴를 선택하십시오.");
                }

                if (MessageBox.Show("삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("MENU_ID", SqlDbType.NVarChar, UtilClass.toStr(row["MENU_ID"], ""), ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("MODE", SqlDbType.Int, 2, ParameterDirection.Input, 0)
                };

                ResultData res = ClientClass.GetData("SaveFavoriteMenu", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                gridControl_Menu.DataSource = res.TableData;
                setDropDownMenu();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Switches the UI language: marks one language item, relabels this form and every other
        /// open form, points both menu-name columns at the matching language field and updates
        /// tagged bar items and the drop-down menu.
        /// </summary>
        private void ChangeLocale(String locale)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.barButtonItem_KOR.Down = UtilClass.isEqual(locale, "ko-KR");
                this.barButtonItem_VN.Down = UtilClass.isEqual(locale, "vi-VN");
                this.barButtonItem_IND.Down = UtilClass.isEqual(locale, "id-ID");
                this.barButtonItem_CN.Down = UtilClass.isEqual(locale, "zh-CN");
                this.barButtonItem_ENG.Down = UtilClass.isEqual(locale, "en-US");
                LangClass.SetH1Language(locale, this);

                // SetChildFormsLanguage
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    if (Application.OpenForms[i] is MainForm)
                    {
                        continue;
                    }
                    LangClass.SetH1Locale(Application.OpenForms[i] as XtraForm);
                }

                // The caption is chosen from ConstClass._LOCALE while the field is chosen from the
                // argument; the field maps vi-VN to MENU_VN, id-ID to MENU_IND, zh-CN to MENU_CN,
                // en-US to MENU_ENG and anything else to MENU_KOR.
                String caption = UtilClass.isEqual(ConstClass._LOCALE, "vi-VN") ? "Tên menu" : UtilClass.isEqual(ConstClass._LOCALE, "id-ID") ? "Nama menu" : UtilClass.isEqual(ConstClass._LOCALE, "zh-CN") ? "菜单名" : UtilClass.isEqual(ConstClass._LOCALE, "en-US") ? "Menu Name" : "메뉴명";
                String fld = UtilClass.isEqual(locale, "vi-VN") ? "MENU_VN" : UtilClass.isEqual(locale, "id-ID") ? "MENU_IND" : UtilClass.isEqual(locale, "zh-CN") ? "MENU_CN" : UtilClass.isEqual(locale, "en-US") ? "MENU_ENG" : "MENU_KOR";
                this.treeListColumn_MENU_NM.FieldName = gridColumn_MENU_NM.FieldName = fld;
                this.treeListColumn_MENU_NM.Caption = gridColumn_MENU_NM.Caption = caption;
                // Korean uses a Korean font name and every other locale Tahoma, both at 9 points.
                this.defaultBarAndDockingController_Main.Controller.AppearancesBar.ItemsFont = new System.Drawing.Font(UtilClass.isEqual(locale, "ko-KR") ? "굴림체" : "Tahoma", 9F);

                // Bar items whose Tag holds a key get the text LangClass.GetString returns for it;
                // an empty result keeps the old caption. The hotkey prefix is shown so an
                // ampersand in a caption renders as an underline.
                for (int i = 0; i < this.barManager_Main.Items.Count; i++)
                {
                    BarItem item = this.barManager_Main.Items[i];
                    String tag = UtilClass.toStr(item.Tag, "");
                    if (!UtilClass.isNull(tag))
                    {
                        String lang = LangClass.GetString(this, tag, "");
                        if (!UtilClass.isNull(lang))
                        {
                            item.Caption = lang;
                        }
                    }

                    item.ItemAppearance.Normal.Options.UseTextOptions = true;
                    item.ItemAppearance.Normal.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
                }

                // Index 0 is the fixed File submenu and is skipped. Items tagged with a DataRow
                // take their caption from the chosen language field; the favorites submenu's
                // string tag leaves its caption as is, but its children are still relabeled.
                for (int i = 1; i < this.bar_MainMenu.ItemLinks.Count; i++)
                {
                    DataRow row = this.bar_MainMenu.ItemLinks[i].Item.Tag as DataRow;
                    if (row != null)
                    {
                        this.bar_MainMenu.ItemLinks[i].Item.Caption = UtilClass.toStr(row[fld], "");
                    }

                    if (this.bar_MainMenu.ItemLinks[i].Item is BarSubItem)
                    {
                        resetTopDownMenuLocale(this.bar_MainMenu.ItemLinks[i].Item as BarSubItem, fld);
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Recursively relabels every item under a submenu from its DataRow tag, which
        /// setDropDownMenu sets for tree items and favorites alike.
        /// </summary>
        private void resetTopDownMenuLocale(BarSubItem subItem, String field)
        {
            {
                for (int i = 0; i < subItem.ItemLinks.Count; i++)
                {
                    DataRow row = subItem.ItemLinks[i].Item.Tag as DataRow;
                    subItem.ItemLinks[i].Item.Caption = UtilClass.toStr(row[field], "");
                    if (subItem.ItemLinks[i].Item is BarSubItem)
                    {
                        resetTopDownMenuLocale(subItem.ItemLinks[i].Item as BarSubItem, field);
                    }
                }
            }
        }
        /// <summary>
        /// Starts the session UI. With yn true a splash screen runs on a background thread; the
        /// menus are loaded, the locale or the Korean defaults are applied, the status bar shows
        /// user name and IP, and the splash closes. Any exception closes the window.
        /// </summary>
        private void runApp(bool yn)
        {
            try
            {
                if (yn)
                {
                    Thread splashThread = new Thread(new ThreadStart(SplashClass.ShowSplash));
                    splashThread.IsBackground = true;
                    splashThread.Start();
                }
                refreshMenu(true);

                if (ConstClass._LOCALE_MODE)
                {
                    ChangeLocale(ConstClass._LOCALE);
                }
                else
                {
                    String caption = "메뉴명";
                    String fld = "MENU_KOR";
                    this.treeListColumn_MENU_NM.FieldName = gridColumn_MENU_NM.FieldName = fld;
                    this.treeListColumn_MENU_NM.Caption = gridColumn_MENU_NM.Caption = caption;
                    this.defaultBarAndDockingController_Main.Controller.AppearancesBar.ItemsFont = new System.Drawing.Font("굴림체", 9F);
                }

                this.barStaticItem_USR_NM.Caption = ConstClass._USR_NM;
                this.barStaticItem_USR_IP.Caption = ConstClass._IP;
                SplashClass.CloseSplash();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }
        /// <summary>
        /// Recursively sets link captions from the LangClass text for each item's Tag key.
        /// </summary>
        private void SetMenuLocale(BarItemLink link)
        {
            String item = UtilClass.toStr(link.Item.Tag, "");
            if (!UtilClass.isNull(item))
            {
                link.Caption = LangClass.GetString(this, item, "");
            }

            for (int i = 0; i < link.Item.Links.Count; i++)
            {
                SetMenuLocale(link.Item.Links[i]);
            }
        }
        /// <summary>
        /// Reloads both side menus from GetMainMenuList for the current user: table 0 feeds the
        /// tree and table 1 the favorites. Bindings are cleared first so a failed call leaves both
        /// empty.
        /// </summary>
        private void refreshMenu(bool startYN)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.treeList_Menu.DataSource = null;
                this.gridControl_Menu.DataSource = null;

                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
                };

                ResultData res = ClientClass.GetData("GetMainMenuList", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                this.treeList_Menu.DataSource = res.DataList.Tables[0];
                this.gridControl_Menu.DataSource = res.DataList.Tables[1];
                // A manual refresh expands level 0. At startup the tree collapses and only
                // top-level nodes listed in _EXPAND_MENU_LIST open, so "10;30;" splits into 10 and
                // 30, each matched by MENU_ID.
                if (!startYN)
                {
                    this.treeList_Menu.ExpandToLevel(0);
                }
                else
                {
                    this.treeList_Menu.CollapseAll();
                    if (!UtilClass.isNull(_EXPAND_MENU_LIST))
                    {
                        String[] elist = _EXPAND_MENU_LIST.Split(new String[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        if (elist != null && elist.Length > 0)
                        {
                            for (int i = 0; i < elist.Length; i++)
                            {
                                if (!UtilClass.isNull(elist[i]))
                                {
                                    for (int j = 0; j < this.treeList_Menu.Nodes.Count; j++)
                                    {
                                        String menuid = UtilClass.toStr(this.treeList_Menu.Nodes[j].GetValue(this.treeList_Menu.Columns["MENU_ID"]), "");
                                        if (UtilClass.isEqual(elist[i], menuid))
                                        {
                                            this.treeList_Menu.Nodes[j].Expanded = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // At startup the favorites page is chosen when the user has any favorites,
                    // otherwise the full menu.
                    if (res.DataList.Tables[1].Rows.Count > 0)
                    {
                        checkButton_FavoriteMenu.Checked = true;
                    }
                    else
                    {
                        checkButton_AllMenu.Checked = true;
                    }
                }

                // The drop-down menu is built from a background thread, but setDropDownMenu
                // marshals its work back onto the UI thread through Invoke.
                Thread dropDownMenuThread = new Thread(new ThreadStart(setDropDownMenu));
                dropDownMenuThread.IsBackground = true;
                dropDownMenuThread.Start();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the main menu bar from the tree's top-level nodes and the favorites grid. Every
        /// item carries its DataRow in Tag, which dropDownMenuClick and the locale code read later.
        /// </summary>
        private void setDropDownMenu()
        {
            Func<int> func = () =>
            {
                // Removes everything but the File submenu at link 0 before adding the new items.
                while (this.bar_MainMenu.ItemLinks.Count > 1)
                {
                    this.bar_MainMenu.ItemLinks.RemoveAt(1);
                }

                // top down menu
                for (int i = 0; i < this.treeList_Menu.Nodes.Count; i++)
                {
                    // Nodes with children become submenus filled recursively by resetTopDownMenu;
                    // leaves become buttons wired to dropDownMenuClick.
                    if (this.treeList_Menu.Nodes[i].HasChildren)
                    {
                        BarSubItem menu = new BarSubItem();
                        menu.Caption = UtilClass.toStr(this.treeList_Menu.Nodes[i].GetValue(this.treeListColumn_MENU_NM), "");
                        var rec = this.treeList_Menu.GetDataRecordByNode(this.treeList_Menu.Nodes[i]) as DataRowView;
                        menu.Tag = rec.Row;
                        this.bar_MainMenu.ItemLinks.Add(menu);
                        resetTopDownMenu(this.treeList_Menu.Nodes[i], menu);
                    }
                    else
                    {
                        BarButtonItem menu = new BarButtonItem();
                        menu.Caption = UtilClass.toStr(this.treeList_Menu.Nodes[i].GetValue(this.treeListColumn_MENU_NM), "");
                        var rec = this.treeList_Menu.GetDataRecordByNode(this.treeList_Menu.Nodes[i]) as DataRowView;
                        menu.Tag = rec.Row;
                        this.bar_MainMenu.ItemLinks.Add(menu);
                        menu.ItemClick += new ItemClickEventHandler(dropDownMenuClick);
                    }
                }

                // add favorite menu
                BarSubItem favoriteMenu = new BarSubItem();
                // The favorites submenu is always appended last, even when the favorites grid is
                // empty.
                favoriteMenu.Caption = "즐겨찾기";
                favoriteMenu.Tag = "FAVORITE_MENU";
                this.bar_MainMenu.ItemLinks.Add(favoriteMenu);
                // add favorite menu
                if (this.gridControl_Menu.DataSource != null)
                {
                    for (int i = 0; i < this.gridView_Menu.RowCount; i++)
                    {
                        BarButtonItem menu = new BarButtonItem();
                        // Captions use the grid column's current field name, so they follow the
                        // language chosen in ChangeLocale.
                        menu.Caption = UtilClass.toStr(this.gridView_Menu.GetDataRow(i)[this.gridColumn_MENU_NM.FieldName], "");
                        menu.Tag = this.gridView_Menu.GetDataRow(i);
                        favoriteMenu.ItemLinks.Add(menu);
                        menu.ItemClick += new ItemClickEventHandler(dropDownMenuClick);
                    }
                }
                return 0;
            };
            // Invoke runs the lambda on the form's UI thread and blocks until it finishes; from
            // the UI thread itself it runs directly.
            this.Invoke(func);
        }
        /// <summary>
        /// Opens the menu stored in the clicked item's DataRow tag; rows without a module file or
        /// class are folders and are ignored.
        /// </summary>
        private void dropDownMenuClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = e.Item.Tag as DataRow;
            String menuFile = UtilClass.toStr(row["MENU_FILE"], "");
            String menuClass = UtilClass.toStr(row["MENU_CLASS"], "");

            if (UtilClass.isNull(menuFile) || UtilClass.isNull(menuClass))
            {
                return;
            }

            visibleWorkForm(
                menuFile,
                menuClass,
                UtilClass.toStr(row["MENU_ID"], ""),
                UtilClass.toStr(row["MENU_KOR"], ""),
                UtilClass.toStr(row["MENU_VN"], ""),
                UtilClass.toStr(row["MENU_IND"], ""),
                UtilClass.toStr(row["MENU_CN"], ""),
                UtilClass.toStr(row["MENU_ENG"], ""),
                UtilClass.toStr(row["DUAL_YN"], ""),
                UtilClass.toInt(row["SEARCH_YN"], 0),
                UtilClass.toInt(row["NEW_YN"], 0),
                UtilClass.toInt(row["REFRESH_YN"], 0),
                UtilClass.toInt(row["UPDATE_YN"], 0),
                UtilClass.toInt(row["DELETE_YN"], 0),
                UtilClass.toInt(row["SAVE_YN"], 0),
                UtilClass.toInt(row["PRINT_YN"], 0),
                UtilClass.toInt(row["EXCEL_YN"], 0)
            );
        }
        /// <summary>
        /// Mirrors the tree under a node into the given submenu, recursing for every child that has
        /// children of its own.
        /// </summary>
        private void resetTopDownMenu(TreeListNode node, BarSubItem menu)
        {
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].HasChildren)
                    {
                        BarSubItem sub = new BarSubItem();
                        sub.Caption = UtilClass.toStr(node.Nodes[i].GetValue(this.treeListColumn_MENU_NM), "");
                        var rec = this.treeList_Menu.GetDataRecordByNode(node.Nodes[i]) as DataRowView;
                        sub.Tag = rec.Row;
                        menu.ItemLinks.Add(sub);
                        resetTopDownMenu(node.Nodes[i], sub);
                    }
                    else
                    {
                        BarButtonItem sub = new BarButtonItem();
                        sub.Caption = UtilClass.toStr(node.Nodes[i].GetValue(this.treeListColumn_MENU_NM), "");
                        var rec = this.treeList_Menu.GetDataRecordByNode(node.Nodes[i]) as DataRowView;
                        sub.Tag = rec.Row;
                        menu.ItemLinks.Add(sub);
                        sub.ItemClick += new ItemClickEventHandler(dropDownMenuClick);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the common code table into ConstClass._DATA, then closes and reopens the active
        /// child. Its menu fields and flags are copied first because the form is closed before
        /// visibleWorkForm opens a fresh one.
        /// </summary>
        private void screenRefresh()
        {
            try
            {
                CommonMDI form = GetActiveMDI();
                if (form == null)
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                ResultData res = ClientClass.GetData("GetCommonCodeList", null);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                ConstClass._DATA = res.TableData.Copy();
                //
                String menuFile = form.m_MenuFile;
                String menuClass = form.m_MenuClass;
                String menuID = form.m_MenuID;
                String kor = form.m_MENU_KOR;
                String vn = form.m_MENU_VN;
                String ind = form.m_MENU_IND;
                String cn = form.m_MENU_CN;
                String eng = form.m_MENU_ENG;
                String dual_yn = form.m_DUAL_YN;
                int searchYN = form.m_SEARCH_YN;
                int newYN = form.m_NEW_YN;
                int refreshYN = form.m_REFRESH_YN;
                int updateYN = form.m_UPDATE_YN;
                int deleteYN = form.m_DELETE_YN;
                int saveYN = form.m_SAVE_YN;
                int printYN = form.m_PRINT_YN;
                int excelYN = form.m_EXCEL_YN;
                form.Close();
                visibleWorkForm(menuFile, menuClass, menuID, kor, vn, ind, cn, eng, dual_yn, searchYN, newYN, refreshYN, updateYN, deleteYN, saveYN, printYN, excelYN);
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens a work form. Unless dual_yn is "Y", an open child that matches the module and
        /// class is activated instead. Otherwise the module DLL is fetched when needed and
        /// MainClass.runWorkForm creates the form; errors are shown as messages.
        /// </summary>
        private void visibleWorkForm(String menuFile, String menuClass, String menuID, String kor, String vn, String ind, String cn, String eng, String dual_yn, int searchYN, int newYN, int refreshYN, int updateYN, int deleteYN, int saveYN, int printYN, int excelYN, params object[] args)
        {
            if (!UtilClass.isEqual(dual_yn, "Y"))
            {
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    if ((this.MdiChildren[i] as CommonMDI).isEqual(menuFile, menuClass))
                    {
                        this.MdiChildren[i].Activate();
                        this.MdiChildren[i].BringToFront();
                        return;
                    }
                }
            }

            try
            {
                // The DLL lives in the startup folder and is downloaded from _DEPLOY_URL under the
                // same file name.
                String physicalFile = Application.StartupPath + "\\" + menuFile + ".dll";
                String downloadFile = menuFile + ".dll";
                if (!ConstClass._DEBUG_MODE)
                {
                    // A download happens when CanDownloadFile returns an empty or null result for
                    // the local file.
                    if (UtilClass.isNull(ClientClass.CanDownloadFile(physicalFile, menuFile)))
                    {
                        var uri = new Uri(ConstClass._DEPLOY_URL + downloadFile);
                        ClientClass._WEB_CLIENT.DownloadFile(uri, Application.StartupPath + "\\" + downloadFile);
                    }
                }
                else
                {
                    // In debug mode, modules listed in debug.ini are never downloaded, so a local
                    // build of them is kept.
                    if (ConstClass._DEBUG_LIST.IndexOf(menuFile.ToUpper().Trim()) < 0)
                    {
                        // DEBUG SETTING이 YES이고 다운로드 대상이 아닌 경우에만 다운로드 한다.
                        if (UtilClass.isNull(ClientClass.CanDownloadFile(physicalFile, menuFile)))
                        {
                            var uri = new Uri(ConstClass._DEPLOY_URL + downloadFile);
                            ClientClass._WEB_CLIENT.DownloadFile(uri, Application.StartupPath + "\\" + downloadFile);
                        }
                    }
                }
                base.runWorkForm(menuFile, menuClass, menuID, kor, vn, ind, cn, eng, dual_yn, searchYN, newYN, refreshYN, updateYN, deleteYN, saveYN, printYN, excelYN, args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prefers the active child, falls back to the first child, and returns null when none is
        /// open or the child is not a CommonMDI.
        /// </summary>
        private CommonMDI GetActiveMDI()
        {
            if (this.ActiveMdiChild != null)
            {
                return this.ActiveMdiChild as CommonMDI;
            }

            if (this.MdiChildren.Length < 1)
            {
                return null;
            }

            return this.MdiChildren[0] as CommonMDI;
        }
        // 저장버튼 활성,비활성
        public override void SetEnableSaveButton(bool yn)
        {
            // Lets a child turn Save on or off apart from the SAVE_YN flag that EnableToolButton
            // applies.
            this.barLargeButtonItem_Save.Enabled = yn;
        }
        /// <summary>
        /// Opens a work form by module and class name from another screen. The names are trimmed
        /// and quotes doubled for the tree table's row filter; the first match supplies the menu
        /// fields and the extra args are passed through.
        /// </summary>
        public override void runWorkForm(String nameSpace, String className, params Object[] args)
        {
            try
            {
                DataView view = new DataView(this.treeList_Menu.DataSource as DataTable);
                view.RowFilter = "MENU_FILE = '" + nameSpace.Trim().Replace("'", "''") + "' and MENU_CLASS = '" + className.Trim().Replace("'", "''") + "'";
                if (view.Count < 1)
                {
                    throw new Exception("해당 메뉴가 존재하지 않습니다.");
                }

                DataRow row = view[0].Row;
                visibleWorkForm(
                    UtilClass.toStr(row["MENU_FILE"], ""),
                    UtilClass.toStr(row["MENU_CLASS"], ""),
                    UtilClass.toStr(row["MENU_ID"], ""),
                    UtilClass.toStr(row["MENU_KOR"], ""),
                    UtilClass.toStr(row["MENU_VN"], ""),
                    UtilClass.toStr(row["MENU_IND"], ""),
                    UtilClass.toStr(row["MENU_CN"], ""),
                    UtilClass.toStr(row["MENU_ENG"], ""),
                    UtilClass.toStr(row["DUAL_YN"], ""),
                    UtilClass.toInt(row["SEARCH_YN"], 0),
                    UtilClass.toInt(row["NEW_YN"], 0),
                    UtilClass.toInt(row["REFRESH_YN"], 0),
                    UtilClass.toInt(row["UPDATE_YN"], 0),
                    UtilClass.toInt(row["DELETE_YN"], 0),
                    UtilClass.toInt(row["SAVE_YN"], 0),
                    UtilClass.toInt(row["PRINT_YN"], 0),
                    UtilClass.toInt(row["EXCEL_YN"], 0),
                    args
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Disables the seven data buttons; Close, capture, refresh, favorites and remote buttons
        /// stay as they are.
        /// </summary>
        public override void DisableToolButton()
        {
            this.barLargeButtonItem_Search.Enabled =
            this.barLargeButtonItem_New.Enabled =
            this.barLargeButtonItem_Refresh.Enabled =
            this.barLargeButtonItem_Delete.Enabled =
            this.barLargeButtonItem_Save.Enabled =
            this.barLargeButtonItem_Print.Enabled =
            this.barLargeButtonItem_Excel.Enabled = false;
        }
        /// <summary>
        /// Enables each data button only when the active child's flag equals 1; any other value,
        /// such as 0 or 2, disables it. With no child open all seven are disabled.
        /// </summary>
        public override void EnableToolButton()
        {
            CommonMDI form = GetActiveMDI();
            if (form == null)
            {
                this.barLargeButtonItem_Search.Enabled =
                this.barLargeButtonItem_New.Enabled =
                this.barLargeButtonItem_Refresh.Enabled =
                this.barLargeButtonItem_Delete.Enabled =
                this.barLargeButtonItem_Save.Enabled =
                this.barLargeButtonItem_Print.Enabled =
                this.barLargeButtonItem_Excel.Enabled = false;
                return;
            }

            this.barLargeButtonItem_Search.Enabled = (form.m_SEARCH_YN == 1);
            this.barLargeButtonItem_New.Enabled = (form.m_NEW_YN == 1);
            this.barLargeButtonItem_Refresh.Enabled = (form.m_REFRESH_YN == 1);
            this.barLargeButtonItem_Delete.Enabled = (form.m_DELETE_YN == 1);
            this.barLargeButtonItem_Save.Enabled = (form.m_SAVE_YN == 1);
            this.barLargeButtonItem_Print.Enabled = (form.m_PRINT_YN == 1);
            this.barLargeButtonItem_Excel.Enabled = (form.m_EXCEL_YN == 1);
        }
        /// <summary>
        /// Fetches the saved grid layout rows for a module and class; on failure shows the message
        /// and returns null.
        /// </summary>
        public override DataTable loadLayout(String nameSpace, String className)
        {
            try
            {
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input, 0)
                };

                ResultData res = ClientClass.GetData("GetGridLayout", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                return res.TableData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Saves one grid view's layout text under the current user as REG_ID; an empty layout
        /// string is not sent.
        /// </summary>
        public override void saveLayout(String nameSpace, String className, String gridView, String str)
        {
            if (UtilClass.isNull(str))
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("GRID_VIEW", SqlDbType.NVarChar, gridView, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("LAYOUT_DATA", SqlDbType.NVarChar, str, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("REG_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
            };
                ResultData res = ClientClass.SetData("SaveGridLayout", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("저장 완료");
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the saved layout for a grid view, then reopens the active child through
        /// screenRefresh so it is rebuilt without that layout.
        /// </summary>
        public override void initLayout(String nameSpace, String className, String gridView)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                ClientClass.CreateSqlParameter("NAME_SPACE", SqlDbType.NVarChar, nameSpace, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("CLASS_NM", SqlDbType.NVarChar, className, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("GRID_VIEW", SqlDbType.NVarChar, gridView, ParameterDirection.Input, 0)
                };
                ResultData res = ClientClass.SetData("DeleteGridLayout", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }

                screenRefresh();
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches customer e-mail entries for the current company. Errors are returned in the
        /// ResultClass instead of shown, and on success ResultObject holds a copy of the returned
        /// table.
        /// </summary>
        public override ResultClass GetCustEmailList(string search)
        {
            ResultClass ret = new ResultClass();
            try
            {
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, ConstClass._COMP_CD, ParameterDirection.Input, 0),
                ClientClass.CreateSqlParameter("SEARCH", SqlDbType.NVarChar, search, ParameterDirection.Input, 0)
            };
                ResultData res = ClientClass.GetData("GetCustEmailForm", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }
                ret.ResultObject = res.TableData.Copy();
            }
            catch (Exception ex)
            {
                ret.isError = true;
                ret.ResultStr = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Disposes the designer container when present before the base class disposal.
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
        /// Designer layout. Bar item Tag strings are the keys ChangeLocale looks up in LangClass,
        /// the image order (closed folder, open folder, arrow) matches GetStateImage, and the
        /// designer size is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.defaultLookAndFeel_Main = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.barManager_Main = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItem_BAR_LOGO = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit_BAR_LOGO = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barLargeButtonItem_Search = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_New = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Refresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Delete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Save = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Excel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_Close = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barLargeButtonItem_Remote = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_FavoriteMenu = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ScreenCapture = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ScreenRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem_ShowMenu = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_MainMenu = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_MyInfo = new DevExpress.XtraBars.BarButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.barSubItem_Locale = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_KOR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_VN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_IND = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ENG = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Logout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem_Msg = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_USR_NM = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_USR_IP = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_FavoriteMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl_Menu = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl_Tab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.treeList_Menu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_MENU_NM = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.textEdit_MenuSearch = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage_Tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Menu = new DevExpress.XtraGrid.GridControl();
            this.gridView_Menu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_MENU_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_MenuDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuUp = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkButton_FavoriteMenu = new DevExpress.XtraEditors.CheckButton();
            this.checkButton_AllMenu = new DevExpress.XtraEditors.CheckButton();
            this.simpleButton_MenuRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_MenuClose = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl_Menu = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.defaultBarAndDockingController_Main = new DevExpress.XtraBars.DefaultBarAndDockingController();
            this.popupMenu_Favorite = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BAR_LOGO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Menu)).BeginInit();
            this.panelControl_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Tab)).BeginInit();
            this.xtraTabControl_Tab.SuspendLayout();
            this.xtraTabPage_Tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MenuSearch.Properties)).BeginInit();
            this.xtraTabPage_Tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController_Main.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Favorite)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel_Main
            // 
            this.defaultLookAndFeel_Main.LookAndFeel.SkinName = "Office 2010 Silver";
            this.defaultLookAndFeel_Main.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            // 
            // barManager_Main
            // 
            this.barManager_Main.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar_MainMenu,
            this.bar3});
            this.barManager_Main.DockControls.Add(this.barDockControlTop);
            this.barManager_Main.DockControls.Add(this.barDockControlBottom);
            this.barManager_Main.DockControls.Add(this.barDockControlLeft);
            this.barManager_Main.DockControls.Add(this.barDockControlRight);
            this.barManager_Main.DockWindowTabFont = new System.Drawing.Font("굴림", 9F);
            this.barManager_Main.Form = this;
            this.barManager_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem_Logout,
            this.barButtonItem_Exit,
            this.barLargeButtonItem1,
            this.barHeaderItem1,
            this.barStaticItem_USR_IP,
            this.skinBarSubItem1,
            this.barButtonItem1,
            this.barLargeButtonItem_ShowMenu,
            this.barStaticItem_USR_NM,
            this.barStaticItem_Msg,
            this.barLargeButtonItem_Search,
            this.barLargeButtonItem_ScreenRefresh,
            this.barButtonItem2,
            this.barSubItem_Locale,
            this.barButtonItem_KOR,
            this.barButtonItem_VN,
            this.barButtonItem_CN,
            this.barButtonItem_ENG,
            this.barButtonItem_IND,
            this.barEditItem_BAR_LOGO,
            this.barLargeButtonItem_New,
            this.barLargeButtonItem_Refresh,
            this.barLargeButtonItem_Delete,
            this.barLargeButtonItem_Save,
            this.barLargeButtonItem_Print,
            this.barLargeButtonItem_Excel,
            this.barLargeButtonItem_Close,
            this.barLargeButtonItem_ScreenCapture,
            this.barButtonItem_MyInfo,
            this.barLargeButtonItem_FavoriteMenu,
            this.barButtonItem_FavoriteMenuDelete,
            this.barLargeButtonItem_Remote,
            this.barStaticItem1});
            this.barManager_Main.MainMenu = this.bar_MainMenu;
            this.barManager_Main.MaxItemId = 36;
            this.barManager_Main.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_BAR_LOGO});
            this.barManager_Main.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem_BAR_LOGO),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Search),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_New, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Excel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Close, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_Remote),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_FavoriteMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ScreenCapture),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ScreenRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem_ShowMenu)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barEditItem_BAR_LOGO
            // 
            this.barEditItem_BAR_LOGO.Edit = this.repositoryItemPictureEdit_BAR_LOGO;
            this.barEditItem_BAR_LOGO.EditHeight = 45;
            this.barEditItem_BAR_LOGO.Id = 21;
            this.barEditItem_BAR_LOGO.Name = "barEditItem_BAR_LOGO";
            this.barEditItem_BAR_LOGO.Width = 146;
            // 
            // repositoryItemPictureEdit_BAR_LOGO
            // 
            this.repositoryItemPictureEdit_BAR_LOGO.AllowFocused = false;
            this.repositoryItemPictureEdit_BAR_LOGO.Name = "repositoryItemPictureEdit_BAR_LOGO";
            this.repositoryItemPictureEdit_BAR_LOGO.ShowMenu = false;
            this.repositoryItemPictureEdit_BAR_LOGO.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // barLargeButtonItem_Search
            // 
            this.barLargeButtonItem_Search.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Search.Caption = "조회(F3)";
            this.barLargeButtonItem_Search.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Search.Glyph")));
            this.barLargeButtonItem_Search.Id = 12;
            this.barLargeButtonItem_Search.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barLargeButtonItem_Search.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Search.LargeGlyph")));
            this.barLargeButtonItem_Search.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Search.Name = "barLargeButtonItem_Search";
            this.barLargeButtonItem_Search.Tag = "SEARCH";
            // 
            // barLargeButtonItem_New
            // 
            this.barLargeButtonItem_New.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_New.Caption = "신규(Ctrl+N)";
            this.barLargeButtonItem_New.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_New.Glyph")));
            this.barLargeButtonItem_New.Id = 22;
            this.barLargeButtonItem_New.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barLargeButtonItem_New.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_New.LargeGlyph")));
            this.barLargeButtonItem_New.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_New.Name = "barLargeButtonItem_New";
            this.barLargeButtonItem_New.Tag = "NEW";
            // 
            // barLargeButtonItem_Refresh
            // 
            this.barLargeButtonItem_Refresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Refresh.Caption = "새로고침(F5)";
            this.barLargeButtonItem_Refresh.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Refresh.Glyph")));
            this.barLargeButtonItem_Refresh.Id = 24;
            this.barLargeButtonItem_Refresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barLargeButtonItem_Refresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Refresh.LargeGlyph")));
            this.barLargeButtonItem_Refresh.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Refresh.Name = "barLargeButtonItem_Refresh";
            this.barLargeButtonItem_Refresh.Tag = "REFRESH";
            // 
            // barLargeButtonItem_Delete
            // 
            this.barLargeButtonItem_Delete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Delete.Caption = "삭제(Ctrl+Del)";
            this.barLargeButtonItem_Delete.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Delete.Glyph")));
            this.barLargeButtonItem_Delete.Id = 25;
            this.barLargeButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.barLargeButtonItem_Delete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Delete.LargeGlyph")));
            this.barLargeButtonItem_Delete.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Delete.Name = "barLargeButtonItem_Delete";
            this.barLargeButtonItem_Delete.Tag = "MENU_DELETE";
            // 
            // barLargeButtonItem_Save
            // 
            this.barLargeButtonItem_Save.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Save.Caption = "저장(Ctrl+S)";
            this.barLargeButtonItem_Save.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Save.Glyph")));
            this.barLargeButtonItem_Save.Id = 26;
            this.barLargeButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barLargeButtonItem_Save.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Save.LargeGlyph")));
            this.barLargeButtonItem_Save.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Save.Name = "barLargeButtonItem_Save";
            this.barLargeButtonItem_Save.Tag = "SAVE";
            // 
            // barLargeButtonItem_Print
            // 
            this.barLargeButtonItem_Print.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Print.Caption = "출력(Ctrl+P)";
            this.barLargeButtonItem_Print.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Print.Glyph")));
            this.barLargeButtonItem_Print.Id = 27;
            this.barLargeButtonItem_Print.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barLargeButtonItem_Print.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Print.LargeGlyph")));
            this.barLargeButtonItem_Print.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Print.Name = "barLargeButtonItem_Print";
            this.barLargeButtonItem_Print.Tag = "PRINT";
            // 
            // barLargeButtonItem_Excel
            // 
            this.barLargeButtonItem_Excel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Excel.Caption = "엑셀(Ctrl+E)";
            this.barLargeButtonItem_Excel.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Excel.Glyph")));
            this.barLargeButtonItem_Excel.Id = 28;
            this.barLargeButtonItem_Excel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barLargeButtonItem_Excel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Excel.LargeGlyph")));
            this.barLargeButtonItem_Excel.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Excel.Name = "barLargeButtonItem_Excel";
            this.barLargeButtonItem_Excel.Tag = "EXCEL";
            // 
            // barLargeButtonItem_Close
            // 
            this.barLargeButtonItem_Close.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Close.Caption = "닫기(Ctrl+F4)";
            this.barLargeButtonItem_Close.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Close.Glyph")));
            this.barLargeButtonItem_Close.Id = 29;
            this.barLargeButtonItem_Close.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.barLargeButtonItem_Close.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Close.LargeGlyph")));
            this.barLargeButtonItem_Close.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_Close.Name = "barLargeButtonItem_Close";
            this.barLargeButtonItem_Close.Tag = "CLOSE";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barLargeButtonItem_Remote
            // 
            this.barLargeButtonItem_Remote.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_Remote.Caption = "원격지원";
            this.barLargeButtonItem_Remote.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Remote.Glyph")));
            this.barLargeButtonItem_Remote.Id = 34;
            this.barLargeButtonItem_Remote.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_Remote.LargeGlyph")));
            this.barLargeButtonItem_Remote.Name = "barLargeButtonItem_Remote";
            this.barLargeButtonItem_Remote.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barLargeButtonItem_FavoriteMenu
            // 
            this.barLargeButtonItem_FavoriteMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_FavoriteMenu.Caption = "즐겨찾기";
            this.barLargeButtonItem_FavoriteMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_FavoriteMenu.Glyph")));
            this.barLargeButtonItem_FavoriteMenu.Id = 32;
            this.barLargeButtonItem_FavoriteMenu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_FavoriteMenu.LargeGlyph")));
            this.barLargeButtonItem_FavoriteMenu.Name = "barLargeButtonItem_FavoriteMenu";
            // 
            // barLargeButtonItem_ScreenCapture
            // 
            this.barLargeButtonItem_ScreenCapture.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ScreenCapture.Caption = "화면캡쳐";
            this.barLargeButtonItem_ScreenCapture.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenCapture.Glyph")));
            this.barLargeButtonItem_ScreenCapture.Id = 30;
            this.barLargeButtonItem_ScreenCapture.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenCapture.LargeGlyph")));
            this.barLargeButtonItem_ScreenCapture.Name = "barLargeButtonItem_ScreenCapture";
            this.barLargeButtonItem_ScreenCapture.Tag = "SCREEN_CAPTURE";
            // 
            // barLargeButtonItem_ScreenRefresh
            // 
            this.barLargeButtonItem_ScreenRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ScreenRefresh.Caption = "화면고침";
            this.barLargeButtonItem_ScreenRefresh.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenRefresh.Glyph")));
            this.barLargeButtonItem_ScreenRefresh.Id = 13;
            this.barLargeButtonItem_ScreenRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.barLargeButtonItem_ScreenRefresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ScreenRefresh.LargeGlyph")));
            this.barLargeButtonItem_ScreenRefresh.MinSize = new System.Drawing.Size(80, 0);
            this.barLargeButtonItem_ScreenRefresh.Name = "barLargeButtonItem_ScreenRefresh";
            this.barLargeButtonItem_ScreenRefresh.Tag = "SCREEN";
            // 
            // barLargeButtonItem_ShowMenu
            // 
            this.barLargeButtonItem_ShowMenu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem_ShowMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barLargeButtonItem_ShowMenu.Caption = "메뉴";
            this.barLargeButtonItem_ShowMenu.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ShowMenu.Glyph")));
            this.barLargeButtonItem_ShowMenu.Id = 8;
            this.barLargeButtonItem_ShowMenu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem_ShowMenu.LargeGlyph")));
            this.barLargeButtonItem_ShowMenu.Name = "barLargeButtonItem_ShowMenu";
            this.barLargeButtonItem_ShowMenu.Tag = "MENU";
            // 
            // bar_MainMenu
            // 
            this.bar_MainMenu.BarName = "Main menu";
            this.bar_MainMenu.DockCol = 0;
            this.bar_MainMenu.DockRow = 0;
            this.bar_MainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_MainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar_MainMenu.OptionsBar.AllowQuickCustomization = false;
            this.bar_MainMenu.OptionsBar.DrawDragBorder = false;
            this.bar_MainMenu.OptionsBar.MultiLine = true;
            this.bar_MainMenu.OptionsBar.UseWholeRow = true;
            this.bar_MainMenu.Text = "Main menu";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "파일(&F)";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_MyInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinBarSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem_Locale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Logout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Tag = "FILE";
            // 
            // barButtonItem_MyInfo
            // 
            this.barButtonItem_MyInfo.Caption = "나의 정보";
            this.barButtonItem_MyInfo.Id = 31;
            this.barButtonItem_MyInfo.Name = "barButtonItem_MyInfo";
            this.barButtonItem_MyInfo.Tag = "MY_INFO";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "테마       ▶";
            this.skinBarSubItem1.Id = 6;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            this.skinBarSubItem1.Tag = "THEME";
            // 
            // barSubItem_Locale
            // 
            this.barSubItem_Locale.Caption = "언어";
            this.barSubItem_Locale.Id = 15;
            this.barSubItem_Locale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_KOR),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_VN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_IND),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CN),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ENG)});
            this.barSubItem_Locale.Name = "barSubItem_Locale";
            this.barSubItem_Locale.Tag = "LANGUAGE";
            // 
            // barButtonItem_KOR
            // 
            this.barButtonItem_KOR.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_KOR.Caption = "한국어";
            this.barButtonItem_KOR.Id = 16;
            this.barButtonItem_KOR.Name = "barButtonItem_KOR";
            // 
            // barButtonItem_VN
            // 
            this.barButtonItem_VN.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_VN.Caption = "Người việt nam";
            this.barButtonItem_VN.Id = 17;
            this.barButtonItem_VN.Name = "barButtonItem_VN";
            // 
            // barButtonItem_IND
            // 
            this.barButtonItem_IND.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_IND.Caption = "Bahasa indonesia";
            this.barButtonItem_IND.Id = 20;
            this.barButtonItem_IND.Name = "barButtonItem_IND";
            // 
            // barButtonItem_CN
            // 
            this.barButtonItem_CN.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_CN.Caption = "中文";
            this.barButtonItem_CN.Id = 18;
            this.barButtonItem_CN.Name = "barButtonItem_CN";
            // 
            // barButtonItem_ENG
            // 
            this.barButtonItem_ENG.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem_ENG.Caption = "English";
            this.barButtonItem_ENG.Id = 19;
            this.barButtonItem_ENG.Name = "barButtonItem_ENG";
            // 
            // barButtonItem_Logout
            // 
            this.barButtonItem_Logout.Caption = "로그아웃(&O)";
            this.barButtonItem_Logout.Id = 1;
            this.barButtonItem_Logout.Name = "barButtonItem_Logout";
            this.barButtonItem_Logout.Tag = "LOGOUT";
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "종료(&X)";
            this.barButtonItem_Exit.Id = 2;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_Exit.Tag = "EXIT";
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Msg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_USR_NM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_USR_IP)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem_Msg
            // 
            this.barStaticItem_Msg.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem_Msg.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Msg.Glyph")));
            this.barStaticItem_Msg.Id = 11;
            this.barStaticItem_Msg.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Msg.LargeGlyph")));
            this.barStaticItem_Msg.Name = "barStaticItem_Msg";
            this.barStaticItem_Msg.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barStaticItem_Msg.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem_Msg.Width = 32;
            // 
            // barStaticItem_USR_NM
            // 
            this.barStaticItem_USR_NM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_USR_NM.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem_USR_NM.Caption = "관리자";
            this.barStaticItem_USR_NM.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_USR_NM.Glyph")));
            this.barStaticItem_USR_NM.Id = 9;
            this.barStaticItem_USR_NM.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem_USR_NM.LargeGlyph")));
            this.barStaticItem_USR_NM.Name = "barStaticItem_USR_NM";
            this.barStaticItem_USR_NM.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem_USR_NM.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItem_USR_NM.Width = 50;
            // 
            // barStaticItem_USR_IP
            // 
            this.barStaticItem_USR_IP.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem_USR_IP.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem_USR_IP.Caption = "255.255.255.255";
            this.barStaticItem_USR_IP.Id = 5;
            this.barStaticItem_USR_IP.Name = "barStaticItem_USR_IP";
            this.barStaticItem_USR_IP.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItem_USR_IP.Width = 95;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1648, 87);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(1648, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 87);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 590);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1648, 87);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 590);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItem1.Caption = "메뉴";
            this.barLargeButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.Glyph")));
            this.barLargeButtonItem1.Id = 3;
            this.barLargeButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.LargeGlyph")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "관리자";
            this.barHeaderItem1.Id = 4;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "언어";
            this.barButtonItem2.Id = 14;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem_FavoriteMenuDelete
            // 
            this.barButtonItem_FavoriteMenuDelete.Caption = "&Delete";
            this.barButtonItem_FavoriteMenuDelete.Id = 33;
            this.barButtonItem_FavoriteMenuDelete.Name = "barButtonItem_FavoriteMenuDelete";
            this.barButtonItem_FavoriteMenuDelete.Tag = "DELETE";
            // 
            // panelControl_Menu
            // 
            this.panelControl_Menu.Appearance.Options.UseFont = true;
            this.panelControl_Menu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Menu.Controls.Add(this.xtraTabControl_Tab);
            this.panelControl_Menu.Controls.Add(this.panelControl2);
            this.panelControl_Menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_Menu.Location = new System.Drawing.Point(0, 87);
            this.panelControl_Menu.Name = "panelControl_Menu";
            this.panelControl_Menu.Size = new System.Drawing.Size(220, 590);
            this.panelControl_Menu.TabIndex = 4;
            // 
            // xtraTabControl_Tab
            // 
            this.xtraTabControl_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_Tab.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl_Tab.Name = "xtraTabControl_Tab";
            this.xtraTabControl_Tab.SelectedTabPage = this.xtraTabPage_Tab1;
            this.xtraTabControl_Tab.Size = new System.Drawing.Size(220, 559);
            this.xtraTabControl_Tab.TabIndex = 1;
            this.xtraTabControl_Tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Tab1,
            this.xtraTabPage_Tab2});
            // 
            // xtraTabPage_Tab1
            // 
            this.xtraTabPage_Tab1.Controls.Add(this.treeList_Menu);
            this.xtraTabPage_Tab1.Controls.Add(this.textEdit_MenuSearch);
            this.xtraTabPage_Tab1.Name = "xtraTabPage_Tab1";
            this.xtraTabPage_Tab1.Size = new System.Drawing.Size(214, 530);
            this.xtraTabPage_Tab1.Text = "전체메뉴";
            // 
            // treeList_Menu
            // 
            this.treeList_Menu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_MENU_NM,
            this.treeListColumn1,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.treeList_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Menu.ImageIndexFieldName = "";
            this.treeList_Menu.KeyFieldName = "MENU_ID";
            this.treeList_Menu.Location = new System.Drawing.Point(0, 27);
            this.treeList_Menu.Name = "treeList_Menu";
            this.treeList_Menu.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList_Menu.OptionsBehavior.AllowQuickHideColumns = false;
            this.treeList_Menu.OptionsBehavior.Editable = false;
            this.treeList_Menu.OptionsBehavior.EnableFiltering = true;
            this.treeList_Menu.OptionsFilter.MRUColumnFilterListCount = 7;
            this.treeList_Menu.OptionsFind.AllowFindPanel = true;
            this.treeList_Menu.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.Always;
            this.treeList_Menu.OptionsFind.FindNullPrompt = "메뉴명 입력";
            this.treeList_Menu.OptionsFind.ShowClearButton = false;
            this.treeList_Menu.OptionsFind.ShowFindButton = false;
            this.treeList_Menu.OptionsLayout.AddNewColumns = false;
            this.treeList_Menu.OptionsMenu.EnableColumnMenu = false;
            this.treeList_Menu.OptionsMenu.EnableFooterMenu = false;
            this.treeList_Menu.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList_Menu.OptionsSelection.InvertSelection = true;
            this.treeList_Menu.OptionsView.AnimationType = DevExpress.XtraTreeList.TreeListAnimationType.NeverAnimate;
            this.treeList_Menu.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList_Menu.OptionsView.ShowHorzLines = false;
            this.treeList_Menu.OptionsView.ShowIndicator = false;
            this.treeList_Menu.OptionsView.ShowRoot = false;
            this.treeList_Menu.OptionsView.ShowVertLines = false;
            this.treeList_Menu.ParentFieldName = "P_ID";
            this.treeList_Menu.RootValue = "";
            this.treeList_Menu.RowHeight = 23;
            this.treeList_Menu.Size = new System.Drawing.Size(214, 503);
            this.treeList_Menu.StateImageList = this.imageCollection1;
            this.treeList_Menu.TabIndex = 3;
            // 
            // treeListColumn_MENU_NM
            // 
            this.treeListColumn_MENU_NM.Caption = "treeListColumn2";
            this.treeListColumn_MENU_NM.FieldName = "MENU_NM";
            this.treeListColumn_MENU_NM.MinWidth = 33;
            this.treeListColumn_MENU_NM.Name = "treeListColumn_MENU_NM";
            this.treeListColumn_MENU_NM.Visible = true;
            this.treeListColumn_MENU_NM.VisibleIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "MENU_ID";
            this.treeListColumn1.FieldName = "MENU_ID";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "P_ID";
            this.treeListColumn3.FieldName = "P_ID";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "MENU_CLASS";
            this.treeListColumn4.FieldName = "MENU_CLASS";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "MENU_FILE";
            this.treeListColumn5.FieldName = "MENU_FILE";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "baseline_folder_black_18dp.png");
            this.imageCollection1.Images.SetKeyName(1, "baseline_folder_open_black_18dp.png");
            this.imageCollection1.Images.SetKeyName(2, "baseline_play_arrow_black_18dp.png");
            // 
            // textEdit_MenuSearch
            // 
            this.textEdit_MenuSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_MenuSearch.Location = new System.Drawing.Point(0, 0);
            this.textEdit_MenuSearch.MenuManager = this.barManager_Main;
            this.textEdit_MenuSearch.Name = "textEdit_MenuSearch";
            this.textEdit_MenuSearch.Properties.AutoHeight = false;
            this.textEdit_MenuSearch.Properties.NullValuePrompt = "메뉴찾기";
            this.textEdit_MenuSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.textEdit_MenuSearch.Size = new System.Drawing.Size(214, 27);
            this.textEdit_MenuSearch.TabIndex = 5;
            this.textEdit_MenuSearch.Tag = "";
            // 
            // xtraTabPage_Tab2
            // 
            this.xtraTabPage_Tab2.Controls.Add(this.gridControl_Menu);
            this.xtraTabPage_Tab2.Controls.Add(this.panelControl1);
            this.xtraTabPage_Tab2.Name = "xtraTabPage_Tab2";
            this.xtraTabPage_Tab2.Size = new System.Drawing.Size(214, 530);
            this.xtraTabPage_Tab2.Text = "즐겨찾기";
            // 
            // gridControl_Menu
            // 
            this.gridControl_Menu.AllowDrop = true;
            this.gridControl_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Menu.Location = new System.Drawing.Point(0, 32);
            this.gridControl_Menu.MainView = this.gridView_Menu;
            this.gridControl_Menu.MenuManager = this.barManager_Main;
            this.gridControl_Menu.Name = "gridControl_Menu";
            this.gridControl_Menu.Size = new System.Drawing.Size(214, 498);
            this.gridControl_Menu.TabIndex = 2;
            this.gridControl_Menu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Menu});
            // 
            // gridView_Menu
            // 
            this.gridView_Menu.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Menu.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Menu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Menu.Appearance.Row.Options.UseFont = true;
            this.gridView_Menu.ColumnPanelRowHeight = 27;
            this.gridView_Menu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MENU_NM});
            this.gridView_Menu.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView_Menu.FooterPanelHeight = 27;
            this.gridView_Menu.GridControl = this.gridControl_Menu;
            this.gridView_Menu.GroupRowHeight = 27;
            this.gridView_Menu.Name = "gridView_Menu";
            this.gridView_Menu.OptionsBehavior.Editable = false;
            this.gridView_Menu.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Menu.OptionsCustomization.AllowFilter = false;
            this.gridView_Menu.OptionsCustomization.AllowGroup = false;
            this.gridView_Menu.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_Menu.OptionsCustomization.AllowSort = false;
            this.gridView_Menu.OptionsFind.AllowFindPanel = false;
            this.gridView_Menu.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Menu.OptionsMenu.EnableFooterMenu = false;
            this.gridView_Menu.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_Menu.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Menu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Menu.OptionsView.ShowGroupPanel = false;
            this.gridView_Menu.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Menu.OptionsView.ShowIndicator = false;
            this.gridView_Menu.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_Menu.RowHeight = 23;
            // 
            // gridColumn_MENU_NM
            // 
            this.gridColumn_MENU_NM.Caption = "메뉴명";
            this.gridColumn_MENU_NM.FieldName = "MENU_NM";
            this.gridColumn_MENU_NM.Name = "gridColumn_MENU_NM";
            this.gridColumn_MENU_NM.Visible = true;
            this.gridColumn_MENU_NM.VisibleIndex = 0;
            this.gridColumn_MENU_NM.Width = 182;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_MenuDelete);
            this.panelControl1.Controls.Add(this.simpleButton_MenuDown);
            this.panelControl1.Controls.Add(this.simpleButton_MenuUp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(214, 32);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButton_MenuDelete
            // 
            this.simpleButton_MenuDelete.AllowFocus = false;
            this.simpleButton_MenuDelete.Appearance.Options.UseFont = true;
            this.simpleButton_MenuDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuDelete.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuDelete.Image")));
            this.simpleButton_MenuDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuDelete.Location = new System.Drawing.Point(58, 2);
            this.simpleButton_MenuDelete.Name = "simpleButton_MenuDelete";
            this.simpleButton_MenuDelete.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuDelete.TabIndex = 6;
            this.simpleButton_MenuDelete.TabStop = false;
            // 
            // simpleButton_MenuDown
            // 
            this.simpleButton_MenuDown.AllowFocus = false;
            this.simpleButton_MenuDown.Appearance.Options.UseFont = true;
            this.simpleButton_MenuDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuDown.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuDown.Image")));
            this.simpleButton_MenuDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuDown.Location = new System.Drawing.Point(30, 2);
            this.simpleButton_MenuDown.Name = "simpleButton_MenuDown";
            this.simpleButton_MenuDown.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuDown.TabIndex = 5;
            this.simpleButton_MenuDown.TabStop = false;
            // 
            // simpleButton_MenuUp
            // 
            this.simpleButton_MenuUp.AllowFocus = false;
            this.simpleButton_MenuUp.Appearance.Options.UseFont = true;
            this.simpleButton_MenuUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_MenuUp.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuUp.Image")));
            this.simpleButton_MenuUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuUp.Location = new System.Drawing.Point(2, 2);
            this.simpleButton_MenuUp.Name = "simpleButton_MenuUp";
            this.simpleButton_MenuUp.Size = new System.Drawing.Size(28, 28);
            this.simpleButton_MenuUp.TabIndex = 4;
            this.simpleButton_MenuUp.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.checkButton_FavoriteMenu);
            this.panelControl2.Controls.Add(this.checkButton_AllMenu);
            this.panelControl2.Controls.Add(this.simpleButton_MenuRefresh);
            this.panelControl2.Controls.Add(this.simpleButton_MenuClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(220, 31);
            this.panelControl2.TabIndex = 0;
            // 
            // checkButton_FavoriteMenu
            // 
            this.checkButton_FavoriteMenu.AllowFocus = false;
            this.checkButton_FavoriteMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.checkButton_FavoriteMenu.GroupIndex = 1;
            this.checkButton_FavoriteMenu.Location = new System.Drawing.Point(66, 3);
            this.checkButton_FavoriteMenu.Name = "checkButton_FavoriteMenu";
            this.checkButton_FavoriteMenu.Size = new System.Drawing.Size(60, 25);
            this.checkButton_FavoriteMenu.TabIndex = 4;
            this.checkButton_FavoriteMenu.TabStop = false;
            this.checkButton_FavoriteMenu.Text = "즐겨찾기";
            // 
            // checkButton_AllMenu
            // 
            this.checkButton_AllMenu.AllowFocus = false;
            this.checkButton_AllMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.checkButton_AllMenu.Checked = true;
            this.checkButton_AllMenu.GroupIndex = 1;
            this.checkButton_AllMenu.Location = new System.Drawing.Point(4, 3);
            this.checkButton_AllMenu.Name = "checkButton_AllMenu";
            this.checkButton_AllMenu.Size = new System.Drawing.Size(60, 25);
            this.checkButton_AllMenu.TabIndex = 4;
            this.checkButton_AllMenu.Text = "전체메뉴";
            // 
            // simpleButton_MenuRefresh
            // 
            this.simpleButton_MenuRefresh.AllowFocus = false;
            this.simpleButton_MenuRefresh.Appearance.Options.UseFont = true;
            this.simpleButton_MenuRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton_MenuRefresh.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuRefresh.Image")));
            this.simpleButton_MenuRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuRefresh.Location = new System.Drawing.Point(162, 2);
            this.simpleButton_MenuRefresh.Name = "simpleButton_MenuRefresh";
            this.simpleButton_MenuRefresh.Size = new System.Drawing.Size(28, 27);
            this.simpleButton_MenuRefresh.TabIndex = 3;
            this.simpleButton_MenuRefresh.TabStop = false;
            // 
            // simpleButton_MenuClose
            // 
            this.simpleButton_MenuClose.AllowFocus = false;
            this.simpleButton_MenuClose.Appearance.Options.UseFont = true;
            this.simpleButton_MenuClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton_MenuClose.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_MenuClose.Image")));
            this.simpleButton_MenuClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_MenuClose.Location = new System.Drawing.Point(190, 2);
            this.simpleButton_MenuClose.Name = "simpleButton_MenuClose";
            this.simpleButton_MenuClose.Size = new System.Drawing.Size(28, 27);
            this.simpleButton_MenuClose.TabIndex = 1;
            this.simpleButton_MenuClose.TabStop = false;
            // 
            // splitterControl_Menu
            // 
            this.splitterControl_Menu.Location = new System.Drawing.Point(220, 87);
            this.splitterControl_Menu.Name = "splitterControl_Menu";
            this.splitterControl_Menu.Size = new System.Drawing.Size(6, 590);
            this.splitterControl_Menu.TabIndex = 5;
            this.splitterControl_Menu.TabStop = false;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.AppearancePage.Header.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.xtraTabbedMdiManager1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("굴림체", 10F, System.Drawing.FontStyle.Bold);
            this.xtraTabbedMdiManager1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // defaultBarAndDockingController_Main
            // 
            this.defaultBarAndDockingController_Main.Controller.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.defaultBarAndDockingController_Main.Controller.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // popupMenu_Favorite
            // 
            this.popupMenu_Favorite.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_FavoriteMenuDelete)});
            this.popupMenu_Favorite.Manager = this.barManager_Main;
            this.popupMenu_Favorite.Name = "popupMenu_Favorite";
            // 
            // MainForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1648, 706);
            this.Controls.Add(this.splitterControl_Menu);
            this.Controls.Add(this.panelControl_Menu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("굴림", 10F);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.barManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BAR_LOGO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Menu)).EndInit();
            this.panelControl_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Tab)).EndInit();
            this.xtraTabControl_Tab.ResumeLayout(false);
            this.xtraTabPage_Tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_MenuSearch.Properties)).EndInit();
            this.xtraTabPage_Tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController_Main.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Favorite)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
