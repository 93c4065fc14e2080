/*
 * A Windows Forms editor for one receivable-bill document. Header fields live in gbUp, endorsement
 * rows live in grdMain, and grdSum is kept aligned with grdMain through oSumGrid. BillOld is the
 * bill on screen and is reloaded from storage by its omodel.HInterID. BillNew is rebuilt from the
 * controls on every save. BillStatus (browse, add or edit) drives Sub_OperStatus, which enables
 * buttons and locks or unlocks input. Nothing loads in Load: timer1 ticks once afterwards and
 * either shows BillOld (when BillStatus is bsBrowser) or starts a new bill, which is what the
 * initial bsAdd value gives. Each workflow action follows the same order: a permission check
 * through ClsPub.Security_Log, an Xt_BaseBillFun allow-check, the data call on BillOld, then
 * Sub_ShowBill to reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SQLHelper;
using DAL;
using Model;
using Pub_Class;
using DBUtility;
namespace AccRecM
{
    public partial class YS_ReceiveShouldBill : Form
    {
        /// <summary>
        /// Column indexes into grdMain. initGrid sets 15 columns, so the valid range is 0 to 14.
        /// </summary>
        public const Int16 HTagCol = 0;
        public const Int16 HSnoCol = 1;
        /// <summary>
        /// The endorser column decides whether a row exists at all. The save loop, IsNullRow and
        /// the report fill all key on it.
        /// </summary>
        public const Int16 HEndorserCol = 2;
        public const Int16 HEndorseDateCol = 3;
        public const Int16 HRemarkCol = 4;
        public const Int16 HSourceInterIDCol = 5;
        public const Int16 HSourceEntryIDCol = 6;
        public const Int16 HSourceBillNoCol = 7;
        public const Int16 HSourceBillTypeCol = 8;
        public const Int16 HRelationQtyCol = 9;
        public const Int16 HRelationMoneyCol = 10;
        public const Int16 HCloseManCol = 11;
        public const Int16 HEntryCloseDateCol = 12;
        public const Int16 HCloseTypeCol = 13;
        /// <summary>
        /// A hidden column that Sub_ShowBill fills with the stored entry id. Sub_SaveBill does not
        /// read it back; it renumbers entries from the row position instead.
        /// </summary>
        public const Int16 HEntryIDCol = 14;
//模块编码
        public const string ModName = "2001";
//模块名称
        public const string ModCaption = "应收票据";
//模块权限名称：单据默认只有查看页授权
        public const string ModRightName = "YS_ReceiveShouldBill"; 
        /// <summary>
        /// Permission keys used below: Edit gates Sub_EditBill, Check gates check and uncheck,
        /// Close gates close and reopen, and Delete gates delete, void and undo-void.
        /// </summary>
        public const string ModRightNameEdit = "YS_ReceiveShouldBill_Edit";
        public const string ModRightNameCheck = "YS_ReceiveShouldBill_Check";
        public const string ModRightNameClose = "YS_ReceiveShouldBill_Close";
        public const string ModRightNameDelete = "YS_ReceiveShouldBill_Delete";
        public const string ModRightNameMoney = "YS_ReceiveShouldBill_Money";
        public const string ModRightNameQty = "YS_ReceiveShouldBill_Qty";
        /// <summary>
        /// Replaced by a fresh instance at the start of each save and filled only from the
        /// controls. Its BillType also feeds CreateBillCode when a bill number is generated.
        /// </summary>
        public ClsYS_ReceiveShouldBill BillNew=new ClsYS_ReceiveShouldBill  ();
        /// <summary>
        /// The bill currently displayed. Its omodel.HInterID is the key for reload, edit, delete
        /// and every workflow call. First, last, add and delete replace it with a fresh instance,
        /// while prev and next keep it and move it.
        /// </summary>
        public ClsYS_ReceiveShouldBill BillOld = new ClsYS_ReceiveShouldBill  ();
        /// <summary>
        /// This class only ever sets the flag to true: after a successful save, delete, check,
        /// uncheck, close, reopen, void or undo-void.
        /// </summary>
        public bool BillChange = false;                 //单据修改标志
        /// <summary>
        /// Starting as bsAdd is what makes the first timer1 tick open a new bill unless the status
        /// is switched to bsBrowser before that tick.
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsAdd;
        public long KeyID = 0;            //关键值保存变量
        /// <summary>
        /// True only in add and edit mode (set in Sub_OperStatus). It gates Sub_GridKey and
        /// grdMain_CellLeave and is handed to Xt_BaseBillFun.AllowEdit.
        /// </summary>
        public bool grdStatus = false ;                   //记录表体网格是否可编辑
        /// <summary>
        /// Binds grdMain to the summary grid grdSum. Load wires it up, and Changelock is raised
        /// around each bulk fill of grdMain.
        /// </summary>
        private Pub_Class.ClsGridViewSum oSumGrid = new Pub_Class.ClsGridViewSum();
        /// <summary>
        /// The text editor of the grid cell being edited. A KeyDown handler is attached when the
        /// editor is shown and detached at CellEndEdit, so one editing session holds exactly one
        /// subscription.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;
        /// <summary>
        /// Rebuilt by Sub_SetReport on every preview or print, so each run starts from the chosen
        /// template file.
        /// </summary>
        private grproLib.GridppReport Report;
        public YS_ReceiveShouldBill()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Blanks every header control through the shared helper and resets the audit labels,
        /// leaving the maker as the current user. It then rebuilds the grid columns through
        /// initGrid.
        /// </summary>
        public void Sub_ClearBill()
        {
            Xt_BaseBillFun.Sub_ClearBill(this.gbUp);
            txtHMaker.Text = Pub_Class.ClsPub.CurUserName;
            txtHMakeDate.Text = "";
            txtHChecker.Text = "";
            txtHCheckDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
            initGrid();
        }
        /// <summary>
        /// Gate for entering edit mode. The bill is re-read from storage first, so the checker,
        /// status and shared-rule checks see stored state rather than what the screen shows. The
        /// fresh copy only feeds those checks; the controls keep their current contents.
        /// </summary>
        private void Sub_EditBill()
        {
            if (ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (BillOld.ShowBill(BillOld.omodel.HInterID, ref ls) == false)
            {
                MessageBox.Show("此单据有错误！", "提示");
                return;
            }
            if (BillOld.omodel.HChecker != "")
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // Status values 0 and 1 pass this check; for example, 2 is refused.
            if (BillOld.omodel.HBillStatus> 1)
            {
                MessageBox.Show("此单据处于不可编辑状态，不允许修改", "提示");
                return;
            }
            if (Xt_BaseBillFun.Fun_AllowEditBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许修改", "提示");
                return;
            }
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsEdit;
            this.Sub_OperStatus();
            // Only the label is set here; the save routine builds its model without reading it.
            txtHUpDater.Text = Pub_Class.ClsPub.CurUserName;
            // The bill number stays locked while editing. Only Sub_AddBill and Sub_CopyBill enable
            // it again.
            txtHBillNo.Enabled = false;
        }
        /// <summary>
        /// Uses the same order of checks as Sub_EditBill, but with the delete permission and
        /// Fun_AllowDeleteBill, and it asks for confirmation before anything is removed.
        /// </summary>
        private void Sub_DeleteBill()
        {
            if (ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (BillOld.ShowBill(BillOld.omodel.HInterID, ref ls) == false)
            {
                MessageBox.Show("此单据有错误！", "提示");
                return;
            }
            if (BillOld.omodel.HChecker != "")
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }
            if (BillOld.omodel.HBillStatus> 1)
            {
                MessageBox.Show("此单据处于不可删除状态，不允许删除", "提示");
                return;
            }
            if (Xt_BaseBillFun.Fun_AllowDeleteBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许删除", "提示");
                return;
            }
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // ClsPub.sExeReturnInfo is a shared static message slot passed by reference. The
                // failure text is read from it right after the call, before any other call can
                // overwrite it.
                if (BillOld.DeleteBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
                {
                    MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                    return;
                }
                BillChange = true;
                MessageBox.Show("删除成功", "提示");
                // After the delete, BillOld is a fresh instance, and txtHBillNo still shows the
                // deleted number. Sub_Next therefore searches forward from that number. When it
                // finds nothing, HInterID is still 0, so Sub_Prev searches backward. When both
                // fail, the screen is cleared. Whichever path runs, the form ends in browse mode.
                BillOld = new ClsYS_ReceiveShouldBill();
                this.Sub_Next();
                if (BillOld.omodel.HInterID == 0)
                {
                    this.Sub_Prev();
                }
                if (BillOld.omodel.HInterID == 0)
                {
                    this.Sub_ClearBill();

                }
                BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
                this.Sub_OperStatus();
            }
        }
        /// <summary>
        /// Stores grdMain's column layout under the form's Name. FormClosing does the same, and
        /// mrlk restores the default layout.
        /// </summary>
        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        private void AddRow_Click(object sender, EventArgs e)
        {
            // Row insertion and removal go through oSumGrid, so grdSum is handled together with
            // grdMain.
            Xt_BaseBillFun.AddRow(this.oSumGrid);
        }
        private void DelRow_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DelRow(this.oSumGrid);
        }
        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }
        /// <summary>
        /// Acts only in add or edit mode. After confirmation it jumps to the first stored bill
        /// rather than back to the bill that was being edited. When storage is empty, Sub_First
        /// opens another new bill.
        /// </summary>
        private void Sub_AbandonBill()
        {
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsAdd || BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsEdit)
            {
                if (MessageBox.Show("单据尚未保存,是否放弃？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    Sub_First();
                }
            }
        }
        /// <summary>
        /// Draws a one-pixel grey underline beneath each of the ten audit labels on panel2, along
        /// each label's bottom edge. It draws through panel2.CreateGraphics from the form's Paint
        /// event, and disposes the pen and graphics at the end.
        /// </summary>
        private void YS_ReceiveShouldBill_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.panel2.CreateGraphics();
            Pen pen = new Pen(Color.Gray);
            pen.Width = 1;
            // Example: txtHMaker sits at (71,13) and is 98 by 15, so its line runs from (71,28) to
            // (169,28).
            g.DrawLine(pen, new Point(this.txtHMaker.Left, this.txtHMaker.Top + this.txtHMaker.Height), new Point(this.txtHMaker.Left + this.txtHMaker.Width, this.txtHMaker.Top + this.txtHMaker.Height));
            g.DrawLine(pen, new Point(this.txtHMakeDate.Left, this.txtHMakeDate.Top + this.txtHMakeDate.Height), new Point(this.txtHMakeDate.Left + this.txtHMakeDate.Width, this.txtHMakeDate.Top + this.txtHMakeDate.Height));

            g.DrawLine(pen, new Point(this.txtHChecker.Left, this.txtHChecker.Top + this.txtHChecker.Height), new Point(this.txtHChecker.Left + this.txtHChecker.Width, this.txtHChecker.Top + this.txtHChecker.Height));
            g.DrawLine(pen, new Point(this.txtHCheckDate.Left, this.txtHCheckDate.Top + this.txtHCheckDate.Height), new Point(this.txtHCheckDate.Left + this.txtHCheckDate.Width, this.txtHCheckDate.Top + this.txtHCheckDate.Height));

            g.DrawLine(pen, new Point(this.txtHCloseMan.Left, this.txtHCloseMan.Top + this.txtHCloseMan.Height), new Point(this.txtHCloseMan.Left + this.txtHCloseMan.Width, this.txtHCloseMan.Top + this.txtHCloseMan.Height));
            g.DrawLine(pen, new Point(this.txtHCloseDate.Left, this.txtHCloseDate.Top + this.txtHCloseDate.Height), new Point(this.txtHCloseDate.Left + this.txtHCloseDate.Width, this.txtHCloseDate.Top + this.txtHCloseDate.Height));

            g.DrawLine(pen, new Point(this.txtHDeleteMan.Left, this.txtHDeleteMan.Top + this.txtHDeleteMan.Height), new Point(this.txtHDeleteMan.Left + this.txtHDeleteMan.Width, this.txtHDeleteMan.Top + this.txtHDeleteMan.Height));
            g.DrawLine(pen, new Point(this.txtHDeleteDate.Left, this.txtHDeleteDate.Top + this.txtHDeleteDate.Height), new Point(this.txtHDeleteDate.Left + this.txtHDeleteDate.Width, this.txtHDeleteDate.Top + this.txtHDeleteDate.Height));

            g.DrawLine(pen, new Point(this.txtHUpDater.Left, this.txtHUpDater.Top + this.txtHUpDater.Height), new Point(this.txtHUpDater.Left + this.txtHUpDater.Width, this.txtHUpDater.Top + this.txtHUpDater.Height));
            g.DrawLine(pen, new Point(this.txtHUpDateDate.Left, this.txtHUpDateDate.Top + this.txtHUpDateDate.Height), new Point(this.txtHUpDateDate.Left + this.txtHUpDateDate.Width, this.txtHUpDateDate.Top + this.txtHUpDateDate.Height));
            pen.Dispose();
            g.Dispose();
        }

        private void Sub_ControlLocation()
        {
        }

        /// <summary>
        /// Wires oSumGrid to the two grids, with column 1 as the serial-number column, and replaces
        /// the designer titles with ModCaption. Loading a bill is left to the first timer1 tick.
        /// </summary>
        private void YS_ReceiveShouldBill_Load(object sender, EventArgs e)
        {
            oSumGrid.NoCol = HSnoCol;
            oSumGrid.ogrdMain = grdMain;
            oSumGrid.oGridsum = grdSum;
            this.Text = ModCaption ;
            lblCaption.Text = ModCaption ;
        }
        /// <summary>
        /// Starts from a fresh BillOld. When storage holds no bill at all, it opens a new one
        /// instead of showing an empty screen.
        /// </summary>
        private void Sub_First()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
            BillOld = new ClsYS_ReceiveShouldBill();
            if (BillOld.GetFirstBill(ref ClsPub.sExeReturnInfo) == true)
            {
                this.Sub_ShowBill();
            }
            else
            {
                this.Sub_AddBill();
            }
        }
        /// <summary>
        /// Navigates relative to the bill number in txtHBillNo. When no earlier bill exists,
        /// BillStatus is still set to bsBrowser, but Sub_OperStatus does not run, so the buttons
        /// stay as they were.
        /// </summary>
        private void Sub_Prev()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
            if (BillOld.GetPrevousBill(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text ) == true)
            {
                this.Sub_ShowBill();
            }
        }
        private void Sub_Next()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
            if (BillOld.GetNextBill(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text ) == true)
            {
                this.Sub_ShowBill();
            }
        }
        /// <summary>
        /// Works like Sub_First but has no fallback: when no bill exists, the screen keeps what it
        /// showed.
        /// </summary>
        private void Sub_Last()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
            BillOld = new ClsYS_ReceiveShouldBill();
            if (BillOld.GetLastBill(ref ClsPub.sExeReturnInfo) == true)
            {
                this.Sub_ShowBill();
            }
        }
        /// <summary>
        /// Unlike edit and delete, no reload happens before the allow-check; it is judged on
        /// BillOld as last loaded. On success, Sub_ShowBill reloads the bill, so the checker label
        /// and the buttons follow.
        /// </summary>
        private void Sub_CheckBill()
        {
            if (ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowCheckBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许审核", "提示");
                return;
            }
            if (BillOld.CheckBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Reverses a check. It shares the check permission and has its own allow-rule,
        /// Fun_AllowAbandonCheckBill.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (ClsPub.Security_Log(ModRightNameCheck, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowAbandonCheckBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许反审核", "提示");
                return;
            }
            if (BillOld.AbandonCheck(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Close and reopen are guarded by the close permission. On success the reload fills
        /// txtHCloseMan, which Sub_OperStatus then reads to show the closed picture.
        /// </summary>
        private void Sub_CloseBill()
        {
            if (ClsPub.Security_Log(ModRightNameClose, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowCloseBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许关闭", "提示");
                return;
            }
            if (BillOld.CloseBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("关闭失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Reopens a closed bill. The allow-rule used here is Fun_AllowCancelBill.
        /// </summary>
        private void Sub_CancelClose()
        {
            if (ClsPub.Security_Log(ModRightNameClose, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowCancelBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许恢复", "提示");
                return;
            }
            if (BillOld.CancelClose(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("恢复失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Voiding is guarded by the delete permission, not a separate one. After the reload, a
        /// non-empty txtHDeleteMan makes Sub_OperStatus lock every editing and workflow button.
        /// </summary>
        private void Sub_Cancelltion()
        {
            if (ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowCancelltionBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许作废", "提示");
                return;
            }
            if (BillOld.Cancelltion(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Undoes a void, also under the delete permission.
        /// </summary>
        private void Sub_AbandonCancelltion()
        {
            if (ClsPub.Security_Log(ModRightNameDelete, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }
            string ls = "";
            if (Xt_BaseBillFun.Fun_AllowAbandonCancelltionBill(BillOld, ref ls) == false)
            {
                MessageBox.Show(ls + "，不允许恢复正常", "提示");
                return;
            }
            if (BillOld.AbandonCancelltion(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == true)
            {
                BillChange = true;
                this.Sub_ShowBill();
            }
            else
            {

                MessageBox.Show("撤销作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
        /// <summary>
        /// Each toolbar button maps directly onto one Sub_ method. The items in the 其他 drop-down
        /// further down call the close, check and void methods directly.
        /// </summary>
        private void xz_Click(object sender, EventArgs e)
        {
            this.Sub_AddBill();
        }
        private void xg_Click(object sender, EventArgs e)
        {
            this.Sub_EditBill();
        }
        private void sc_Click(object sender, EventArgs e)
        {
            this.Sub_DeleteBill();
        }
        private void bc_Click(object sender, EventArgs e)
        {
            this.Sub_SaveBill();
        }
        private void fq_Click(object sender, EventArgs e)
        {
            this.Sub_AbandonBill();
        }
        private void sh_Click(object sender, EventArgs e)
        {
            this.Sub_CheckBill();
        }
        private void qsh_Click(object sender, EventArgs e)
        {
            this.Sub_AbandonCheck();
        }
        private void gb_Click(object sender, EventArgs e)
        {
            this.Sub_CloseBill();
        }
        private void hf_Click(object sender, EventArgs e)
        {
            this.Sub_CancelClose();
        }
        private void zf_Click(object sender, EventArgs e)
        {
            this.Sub_Cancelltion();
        }
        private void zc_Click(object sender, EventArgs e)
        {
            this.Sub_AbandonCancelltion();
        }
        private void sz_Click(object sender, EventArgs e)
        {
            this.Sub_First();
        }
        private void syz_Click(object sender, EventArgs e)
        {
            this.Sub_Prev();
        }
        private void xyz_Click(object sender, EventArgs e)
        {
            this.Sub_Next();
        }
        private void mz_Click(object sender, EventArgs e)
        {
            Sub_Last();
        }
        /// <summary>
        /// Closing raises FormClosing, which saves grdMain's column layout. No unsaved-changes
        /// prompt is raised on this path.
        /// </summary>
        private void tc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Browse mode derives the buttons from the audit labels, not from the model. Checker
        /// empty: check, edit and delete are allowed. Checked but not closed: only uncheck is
        /// allowed, and the checked picture shows. Checked and closed: check, uncheck, edit and
        /// delete all stay off, with the closed picture. A non-empty delete man overrides all of
        /// these. Add and edit lock navigation and copy and unlock input.
        /// </summary>
        public void Sub_OperStatus()
        {
            // The status picture is loaded again on each refresh; the one shown before is released
            // at the end.
            Image oldPic = pic1.Image;
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.bsBrowser:
                    yl.Enabled = true;
                    xz.Enabled = true;
                    xg.Enabled = true;
                    sc.Enabled = true;
                    AddRow.Enabled = false;
                    DelRow.Enabled = false;
                    bc.Enabled = false;
                    fq.Enabled = false;
                    // These labels must already hold the loaded bill's values, which is why
                    // Sub_ShowBill calls this method last.
                    if (txtHChecker.Text.Trim() == "")
                    {
                        sh.Enabled = true;
                        qsh.Enabled = false;
                        xg.Enabled = true;
                        sc.Enabled = true;
                        pic1.Visible = false;
                        pic1.Image = null;
                    }
                    else if (txtHCloseMan.Text.Trim() == "" && txtHChecker .Text.Trim  ()!="")
                    {
                        sh.Enabled = false;
                        qsh.Enabled = true;
                        xg.Enabled = false;
                        sc.Enabled = false ;
                        pic1.Visible = true;
                        // Image.FromFile keeps the file open until the image is disposed, and it
                        // throws if the file under AppPath/Pic is missing.
                        pic1.Image = Image.FromFile(Pub_Class.ClsPub.AppPath + "/Pic/Checked.jpg");
                    }
                    else
                    {
                        sh.Enabled = false;
                        qsh.Enabled = false;
                        xg.Enabled = false;
                        sc.Enabled = false ;
                        pic1.Visible = true;
                        pic1.Image = Image.FromFile(Pub_Class.ClsPub.AppPath + "/Pic/Closed.jpg");
                    }
                    if (txtHDeleteMan.Text.Trim() != "")
                    {
                        xg.Enabled = false;
                        sc.Enabled = false;
                        AddRow.Enabled = false;
                        DelRow.Enabled = false ;
                        bc.Enabled = false;
                        fq.Enabled = false;
                        sh.Enabled = false;
                        qsh.Enabled = false;
                        pic1.Visible = true;
                        // The checked or closed picture loaded a moment earlier is replaced
                        // straight away, so it is disposed here. The picture from before this call
                        // is handled at the end of the method.
                        Image statusPic = pic1.Image;
                        pic1.Image = Image.FromFile(Pub_Class.ClsPub.AppPath + "/Pic/Deleted.jpg");
                        if (statusPic != null)
                        {
                            statusPic.Dispose();
                        }
                    }
                    sz.Enabled = true;
                    syz.Enabled = true;
                    xyz.Enabled = true;
                    mz.Enabled = true;
                    tc.Enabled = true;
                    // Disabling gbUp locks every header control at once.
                    Sub_LrtextStatus(false);
                    grdStatus = false;
                    fz.Enabled = true;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.bsAdd:
                    yl.Enabled = false;
                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    fq.Enabled = true;
                    sh.Enabled = false;
                    qsh.Enabled = false;
                    sz.Enabled = false;
                    syz.Enabled = false;
                    xyz.Enabled = false;
                    mz.Enabled = false;
                    tc.Enabled = true;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    fz.Enabled = false;
                    pic1.Visible = false;
                    pic1.Image = null;
                    break;
                case Pub_Class.ClsPub.Enum_BillStatus.bsEdit :
                    yl.Enabled = false;
                    xz.Enabled = false ;
                    xg.Enabled = false ;
                    sc.Enabled = false ;
                    AddRow.Enabled = true;
                    DelRow.Enabled = true;
                    bc.Enabled = true;
                    fq.Enabled = true;
                    sh.Enabled = false;
                    qsh.Enabled = false;
                    sz.Enabled = false;
                    syz.Enabled = false ;
                    xyz.Enabled = false ;
                    mz.Enabled = false ;
                    tc.Enabled = true ;
                    Sub_LrtextStatus(true);
                    grdStatus = true;
                    fz.Enabled = false;
                    pic1.Visible = false; 
                    pic1.Image = null;
                    break;
                default:
                    break;
            }
            // Example: moving from one checked bill to another loads a new Checked.jpg instance,
            // and the previous instance is disposed. When pic1.Image is unchanged, as in the
            // default case, nothing is disposed.
            if (oldPic != null && oldPic != pic1.Image)
            {
                oldPic.Dispose();
            }
        }
        /// <summary>
        /// Input locking covers only the header group box. grdMain just changes colour here;
        /// whether a cell may be edited is decided by grdStatus through AllowEdit.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            if (TextEnabled == true)
            {
                gbUp.Enabled = true;
                grdMain.BackColor  = ClsPub.EditColor;
            }
            else
            {
                gbUp.Enabled = false;
                grdMain.BackColor = ClsPub.ViewColor;
            }
        }
        /// <summary>
        /// Switches to add mode but keeps the header and grid contents of the shown bill, issues a
        /// new bill number and blanks the audit labels. BillOld is kept, so its HInterID is still
        /// what Sub_AllowSave passes to the duplicate-number check.
        /// </summary>
        private void Sub_CopyBill()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsAdd;

            // Sub_OperStatus runs first so gbUp is enabled before txtHBillNo is given focus; a
            // disabled control cannot take focus.
            this.Sub_OperStatus();
            txtHBillNo.Text = Pub_Class.ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            txtHBillNo.Enabled = true;
            txtHBillNo.Focus();
            txtHMaker.Text = Pub_Class.ClsPub.CurUserName;
            txtHMakeDate.Text = "";
            txtHChecker.Text = "";
            txtHCheckDate.Text = "";
            txtHCloseMan.Text = "";
            txtHCloseDate.Text = "";
            txtHDeleteMan.Text = "";
            txtHDeleteDate.Text = "";
            txtHUpDater.Text = "";
            txtHUpDateDate.Text = "";
        }
        private void fz_Click(object sender, EventArgs e)
        {
            this.Sub_CopyBill();
        }
        /// <summary>
        /// A one-shot start-up hook: the timer disables itself on the first tick, so this runs once
        /// per form instance.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Sub_ControlLocation();
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsBrowser)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
                // Sub_ShowBill re-syncs the summary grid itself; only the new-bill path needs this
                // extra call.
                Xt_BaseBillFun.SetSumGrid(oSumGrid);
            }
        }

        /// <summary>
        /// BillStatus is overwritten to bsAdd before the layout save, so after closing the form no
        /// longer reports browse or edit.
        /// </summary>
        private void YS_ReceiveShouldBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsAdd;
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }
        /// <summary>
        /// Both bill objects are replaced, so BillOld.omodel.HInterID no longer points at the bill
        /// that was shown. Sub_OperStatus runs before the clear, so gbUp is enabled when the bill
        /// number box takes focus.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new ClsYS_ReceiveShouldBill();
            BillOld = new ClsYS_ReceiveShouldBill();
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsAdd;
            Sub_OperStatus();
            this.Sub_ClearBill();
            txtHBillNo.Text = Pub_Class.ClsPub.CreateBillCode(BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            txtHBillNo.Enabled = true;
            this.txtHBillNo.Focus();
        }
        /// <summary>
        /// Reloads BillOld by its HInterID and shows it: header, audit labels and rows.
        /// </summary>
        private void Sub_ShowBill()
        {
            // Reloads by the HInterID already in BillOld, so each caller sets that id first,
            // either through a Get*Bill call or through the assignment in Sub_SaveBill.
            if (BillOld.ShowBill(BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("单据读取失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Model.ClsYS_ReceiveShouldBillMain oMain = BillOld.omodel;
            txtHBillNo.Text = oMain.HBillNo;
            dtpHDate.Value = oMain.HDate;
            txtHRemark.Text = oMain.HRemark;
            cmbHBillStyle.Text = oMain.HBillStyle;
            dtpHSignDate.Value = oMain.HSignDate;
            dtpHAccDate.Value = oMain.HAccDate;
            dtpHMatureDate.Value = oMain.HMatureDate;
            // The exchange rate is written after the currency lookup on purpose. Setting
            // txtHCurID.Text can fire its TextChanged handler, which clears txtHExRate.
            Sub_ShowLookup(txtHCurID, oMain.HCurID, new ClsGy_Currency_View());
            txtHExRate.Text = oMain.HExRate.ToString();
            txtHExType.Text = oMain.HExType.ToString();
            txtHPayDays.Text = oMain.HPayDays.ToString();
            txtHBillMoney.Text = oMain.HBillMoney.ToString();
            txtHBillMoneyStd.Text = oMain.HBillMoneyStd.ToString();
            txtHBillRate.Text = oMain.HBillRate.ToString();
            txtHFinishMoney.Text = oMain.HFinishMoney.ToString();
            txtHFinishMoneyStd.Text = oMain.HFinishMoneyStd.ToString();
            txtHFinishRate.Text = oMain.HFinishRate.ToString();
            txtHAcceptor.Text = oMain.HAcceptor;
            Sub_ShowLookup(txtHCusID, oMain.HCusID, new ClsGy_Customer_View());
            txtHPayer.Text = oMain.HPayer;
            txtHPayAddr.Text = oMain.HPayAddr;
            txtHContractNo.Text = oMain.HContractNo;
            Sub_ShowLookup(txtHDeptID, oMain.HDeptID, new ClsGy_Department_View());
            Sub_ShowLookup(txtHEmpID, oMain.HEmpID, new ClsGy_Employee_View());
            // The bank number is likewise written after the bank lookup, because txtHBankID's
            // TextChanged handler clears txtHBankNo.
            Sub_ShowLookup(txtHBankID, oMain.HBankID, new ClsGy_Bank_View());
            txtHBankNo.Text = oMain.HBankNo;
            chkHQuashFlag.Checked = oMain.HQuashFlag;
            chkHRecourseFlag.Checked = oMain.HRecourseFlag;
            txtHExplanation.Text = oMain.HExplanation;
            txtHMadeBillAddr.Text = oMain.HMadeBillAddr;
            txtHMadeBillMan.Text = oMain.HMadeBillMan;
            txtHInnerBillNo.Text = oMain.HInnerBillNo;
            txtHMaker.Text = oMain.HMaker;
            txtHMakeDate.Text = oMain.HMakeDate;
            txtHChecker.Text = oMain.HChecker;
            txtHCheckDate.Text = oMain.HCheckDate;
            txtHCloseMan.Text = oMain.HCloseMan;
            txtHCloseDate.Text = oMain.HCloseDate;
            txtHDeleteMan.Text = oMain.HDeleteMan;
            txtHDeleteDate.Text = oMain.HDeleteDate;
            txtHUpDater.Text = oMain.HUpDater;
            txtHUpDateDate.Text = oMain.HUpDateDate;
            // Changelock is raised around the bulk row fill and lowered before SetSumGrid re-syncs
            // grdSum. FillSelectData uses the same bracket.
            oSumGrid.Changelock = true;
            initGrid();
            foreach (ClsYS_ReceiveShouldBillSub oDetail in BillOld.DetailColl)
            {
                // Rows.Add returns the new row's index. The serial-number and tag columns are not
                // written here.
                int i = grdMain.Rows.Add();
                grdMain.Rows[i].Cells[HEndorserCol].Value = oDetail.HEndorser;
                grdMain.Rows[i].Cells[HEndorseDateCol].Value = oDetail.HEndorseDate;
                grdMain.Rows[i].Cells[HRemarkCol].Value = oDetail.HRemark;
                grdMain.Rows[i].Cells[HSourceInterIDCol].Value = oDetail.HSourceInterID;
                grdMain.Rows[i].Cells[HSourceEntryIDCol].Value = oDetail.HSourceEntryID;
                grdMain.Rows[i].Cells[HSourceBillNoCol].Value = oDetail.HSourceBillNo;
                grdMain.Rows[i].Cells[HSourceBillTypeCol].Value = oDetail.HSourceBillType;
                grdMain.Rows[i].Cells[HRelationQtyCol].Value = oDetail.HRelationQty;
                grdMain.Rows[i].Cells[HRelationMoneyCol].Value = oDetail.HRelationMoney;
                grdMain.Rows[i].Cells[HCloseManCol].Value = oDetail.HCloseMan;
                grdMain.Rows[i].Cells[HEntryCloseDateCol].Value = oDetail.HEntryCloseDate;
                grdMain.Rows[i].Cells[HCloseTypeCol].Value = oDetail.HCloseType;
                grdMain.Rows[i].Cells[HEntryIDCol].Value = oDetail.HEntryID;
            }
            oSumGrid.Changelock = false;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            // This runs last because it reads the audit labels filled above.
            this.Sub_OperStatus();
        }
        /// <summary>
        /// A lookup box shows the name of the view's row with that id ("" when there is none), and
        /// keeps the id in Tag.
        /// </summary>
        private void Sub_ShowLookup<T>(TextBox oBox, long id, ClsGy_BaseView<T> oView) where T : ClsGy_BaseData_Model, new()
        {
            // Example: with id 5 and no matching row, Text becomes "". A TextChanged handler may
            // then set Tag to "0", but the next line sets it to "5", so Tag keeps the stored id
            // even when the name is blank.
            oBox.Text = oView.GetInfoByID(id) ? oView.omodel.HName : "";
            oBox.Tag = id.ToString();
        }
        /// <summary>
        /// Each preview or print loads the chosen template into a new report object.
        /// BeforePostRecord then supplies the header fields and FetchRecord supplies the grid rows.
        /// </summary>
        private void Sub_SetReport(string sTemplate)
        {
            Report = new grproLib.GridppReport();
            Report.LoadFromFile(sTemplate);
            Report.BeforePostRecord += ReportBeforePostRecord;
            Report.FetchRecord += ReportFetchRecordByDataTable;
        }
        /// <summary>
        /// Checks run in order and stop at the first failure with its message: currency, face
        /// amount, payment days, customer, contract number, then a unique bill number. A currency
        /// or customer Tag of "0" and an amount or day count that converts to 0 all count as
        /// missing.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (ClsPub.isLong(this.txtHCurID.Tag) == 0)
            {
                MessageBox.Show("币别没有选择！", "提示");
                return false;
            }
            if (ClsPub.isSingle(txtHBillMoney.Text) == 0)
            {
                MessageBox.Show("票面金额没有填写！", "提示");
                return false;
            }
            if (ClsPub.isLong(txtHPayDays.Text) == 0)
            {
                MessageBox.Show("付款期限没有填写！", "提示");
                return false;
            }
            if (ClsPub.isLong(txtHCusID.Tag) == 0)
            {
                MessageBox.Show("客户没有选择！", "提示");
                return false;
            }
            if (ClsPub.isStrNull(txtHContractNo.Text) == "")
            {
                MessageBox.Show("合同号没有填写！", "提示");
                return false;
            }
            // The trimmed number is checked together with the current status and BillOld's
            // HInterID.
            if (BillNew.IsExistBillNo(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text.Trim (), BillStatus, BillOld.omodel.HInterID) == true)
            {
                MessageBox.Show("单据号重复！不允许保存！", "提示");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Save path: validate the header, derive the year and period from the bill date, copy the
        /// header and the non-blank grid rows into a fresh BillNew, then add or modify depending on
        /// BillStatus. On success the saved bill is reloaded in browse mode; on failure the screen
        /// stays in its editing state.
        /// </summary>
        private bool Sub_SaveBill()
        {
            BillNew = new ClsYS_ReceiveShouldBill();
            lblCaption.Focus();
            if (this.Sub_AllowSave() == false)
            {
                return false;
            }

            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsEdit)
            {
                // Modify needs the stored key. In add mode, HInterID is left as the fresh
                // instance's value.
                BillNew.omodel.HInterID = BillOld.omodel.HInterID;
            }
            else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsInsert)
            {
                BillNew.omodel.HInterID = BillOld.omodel.HInterID;
            }
            int i;
            bool Result;
            string ls = "";
            int year = 0;
            int period = 0;
            // The accounting year and period come from dtpHDate. When Fun_AllowYearPeriod refuses
            // the date, nothing is saved and its message is shown.
            if (Xt_BaseBillFun.Fun_AllowYearPeriod(dtpHDate.Value, ref year, ref period, ref ls) == false)
            {
                MessageBox.Show(ls, "提示");
                return false;
            }
            BillNew.omodel.HYear = year;
            BillNew.omodel.HPeriod = period;
            BillNew.omodel.HBillNo = txtHBillNo.Text.Trim();
            BillNew.omodel.HDate = dtpHDate.Value;
            BillNew.omodel.HRemark = txtHRemark.Text.Trim();

            BillNew.omodel .HBillStyle  = ClsPub.isStrNull (cmbHBillStyle.Text ); 
            BillNew.omodel.HSignDate = dtpHSignDate.Value;
            BillNew.omodel.HAccDate = dtpHAccDate.Value;
            BillNew.omodel.HMatureDate = dtpHMatureDate.Value;
            BillNew.omodel.HCurID = ClsPub.isLong(txtHCurID.Tag );
            BillNew.omodel.HExRate = ClsPub.isDoule(txtHExRate.Text);
            // The rate type is read from a free-text box and converted to a number with
            // ClsPub.isLong.
            BillNew.omodel.HExType = ClsPub.isLong(txtHExType.Text);
            BillNew.omodel.HPayDays = ClsPub.isLong(txtHPayDays.Text);
            BillNew.omodel.HBillMoney = ClsPub.isDoule(txtHBillMoney.Text);
            BillNew.omodel.HBillMoneyStd = ClsPub.isDoule(txtHBillMoneyStd.Text);
            BillNew.omodel.HBillRate = ClsPub.isDoule(txtHBillRate.Text);
            BillNew.omodel.HFinishMoney = ClsPub.isDoule(txtHFinishMoney.Text);
            BillNew.omodel.HFinishMoneyStd = ClsPub.isDoule(txtHFinishMoneyStd.Text);
            BillNew.omodel.HFinishRate = ClsPub.isDoule(txtHFinishRate.Text);
            BillNew.omodel.HAcceptor = ClsPub.isStrNull (txtHAcceptor.Text );
            BillNew.omodel.HCusID = ClsPub.isLong(txtHCusID.Tag);
            BillNew.omodel.HPayer = ClsPub.isStrNull(txtHPayer.Text);
            BillNew.omodel.HPayAddr = ClsPub.isStrNull(txtHPayAddr.Text);
            BillNew.omodel.HContractNo = ClsPub.isStrNull(txtHContractNo.Text);
            BillNew.omodel.HDeptID = ClsPub.isLong(txtHDeptID.Tag);
            BillNew.omodel.HEmpID = ClsPub.isLong(txtHEmpID.Tag);
            BillNew.omodel.HBankID = ClsPub.isLong(txtHBankID.Tag);
            BillNew.omodel.HBankNo = ClsPub.isStrNull(txtHBankNo.Text);
            BillNew.omodel.HQuashFlag = chkHQuashFlag.Checked;
            BillNew.omodel.HRecourseFlag = chkHRecourseFlag.Checked;
            BillNew.omodel.HExplanation = ClsPub.isStrNull(txtHExplanation.Text);
            BillNew.omodel.HMadeBillAddr = ClsPub.isStrNull(txtHMadeBillAddr.Text);
            BillNew.omodel.HMadeBillMan = ClsPub.isStrNull (txtHMadeBillMan.Text);

            BillNew.omodel.HInnerBillNo = ClsPub.isStrNull(txtHInnerBillNo.Text);


            BillNew.DetailColl = new List<ClsYS_ReceiveShouldBillSub>();
            //表身
            for (i = 0; i <= grdMain.RowCount - 1; i++)
            {

                // A grid row is saved only when its endorser cell is not blank. Other cells in a row
                // with no endorser are dropped without any message.
                if (ClsPub.isStrNull(grdMain.Rows[i].Cells[HEndorserCol].Value) != "")
                {
                    ClsYS_ReceiveShouldBillSub oDetail = new ClsYS_ReceiveShouldBillSub();


                    // Entry numbers follow grid position, so skipped blank rows leave gaps.
                    // Example: with rows 0 and 2 filled and row 1 blank, the saved ids are 1 and
                    // 3.
                    oDetail.HEntryID = i + 1;

                    oDetail.HRemark = ClsPub.isStrNull(grdMain.Rows[i].Cells[HRemarkCol].Value);
                    oDetail.HSourceInterID = ClsPub.isLong(grdMain.Rows[i].Cells[HSourceInterIDCol].Value);
                    oDetail.HSourceEntryID = ClsPub.isLong(grdMain.Rows[i].Cells[HSourceEntryIDCol].Value);
                    oDetail.HSourceBillType = ClsPub.isStrNull(grdMain.Rows[i].Cells[HSourceBillTypeCol].Value);
                    oDetail.HSourceBillNo = ClsPub.isStrNull(grdMain.Rows[i].Cells[HSourceBillNoCol].Value);
                    oDetail.HRelationQty = ClsPub.isDoule(grdMain.Rows[i].Cells[HRelationQtyCol].Value);
                    oDetail.HRelationMoney = ClsPub.isDoule(grdMain.Rows[i].Cells[HRelationMoneyCol].Value);
                    oDetail.HCloseMan = ClsPub.isStrNull(grdMain.Rows[i].Cells[HCloseManCol].Value);
                    oDetail.HEntryCloseDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEntryCloseDateCol].Value);
                    oDetail.HCloseType = ClsPub.isBool(grdMain.Rows[i].Cells[HCloseTypeCol].Value);
                    oDetail.HEndorseDate = ClsPub.isDate(grdMain.Rows[i].Cells[HEndorseDateCol].Value);
                    oDetail.HEndorser = ClsPub.isStrNull(grdMain.Rows[i].Cells[HEndorserCol].Value);
                    BillNew.DetailColl.Add(oDetail);



                }
            }
            // Add mode inserts; every other status modifies the row whose HInterID was copied from
            // BillOld.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsAdd)
            {
                Result = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
            }
            else
            {
                Result = BillNew.ModifyBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
            }
            if (Result == true)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!单据号:" + txtHBillNo.Text.Trim(), "提示");
                if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsAdd)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
                    // The new bill's key is expected in BillNew.omodel.HInterID after AddBill. It
                    // is moved into BillOld so that Sub_ShowBill reloads the bill just saved.
                    BillOld.omodel.HInterID = BillNew.omodel.HInterID;

                    this.Sub_ShowBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.bsEdit)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.bsBrowser;
                    this.Sub_ShowBill();
                }
                // Sub_ShowBill has already refreshed the buttons; this repeats the refresh with
                // the final browse status.
                this.Sub_OperStatus();
                return true;
            }
            else
            {

                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }
        /// <summary>
        /// Sets 15 columns, lets initGridFst apply the layout stored under the form's Name, then
        /// sets headers and hides the tag and entry-id columns.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 15;
            Xt_BaseBillFun.initGridFst(this.grdMain, this.Name);
            this.grdMain.Columns[HEndorseDateCol].HeaderText = "备输日期";
            this.grdMain.Columns[HEndorserCol].HeaderText = "备输人";
            this.grdMain.Columns[HSnoCol].HeaderText = "序号";
            this.grdMain.Columns[HRemarkCol].HeaderText = "备注";
            this.grdMain.Columns[HSourceInterIDCol].HeaderText = "源单主内码";
            this.grdMain.Columns[HSourceBillNoCol].HeaderText = "源单单号";
            this.grdMain.Columns[HSourceEntryIDCol].HeaderText = "源单子内码";
            this.grdMain.Columns[HSourceBillTypeCol].HeaderText = "源单类型";
            this.grdMain.Columns[HRelationQtyCol].HeaderText = "关联数量";
            this.grdMain.Columns[HRelationMoneyCol].HeaderText = "关联金额";
            this.grdMain.Columns[HCloseManCol].HeaderText = "行关闭人";
            this.grdMain.Columns[HEntryCloseDateCol].HeaderText = "关闭时间";
            this.grdMain.Columns[HCloseTypeCol].HeaderText = "手工关闭";
            this.grdMain.Columns[HTagCol].Visible = false;
            this.grdMain.Columns[HEntryIDCol].Visible = false;

            // For the column settings, the first argument is the text "2,4", built from the
            // endorser and remark column indexes.
            Xt_BaseBillFun.initGridLast(HEndorserCol.ToString() + "," + HRemarkCol.ToString(), "", this.oSumGrid);
        }
        private void RowCount(int sRow, int sTag)
        {
        }
       
        /// <summary>
        /// Clears oSumGrid.EditStatus, which Sub_GridKey sets on each key press, and always returns
        /// true.
        /// </summary>
        public bool CheckGridCell(Cell oCell)
        {
            this.oSumGrid.EditStatus = false;
            return true;
        }
        private bool CheckGridRow(int Row)
        {
            return true;
        }
        /// <summary>
        /// Keys are ignored unless the grid is editable. Otherwise each key marks oSumGrid as being
        /// edited; the F6 and F7 branches do nothing further.
        /// </summary>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {
            if (this.grdStatus == false)
            {
                return;
            }
            this.oSumGrid.EditStatus = true;

            switch (sKeyCode)
            {
                case (int)Keys.F6:
                    break;
                case (int)Keys.F7:
                    break;
                default:
                    break;
            }


        }
        /// <summary>
        /// A row's emptiness is judged by the endorser column, as in the save loop.
        /// </summary>
        private bool IsNullRow(int Row)
        {
            return Xt_BaseBillFun.IsNullRow(Row, HEndorserCol, grdMain);
        }
        /// <summary>
        /// The meaning is inverted: a true result from AllowEdit cancels the edit. The column comes
        /// from CurrentCell rather than from the event arguments.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Int32 Col = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, Col) == true)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Keeps grdSum aligned with grdMain after scrolling, then lets oSumGrid show the current
        /// row.
        /// </summary>
        private void grdMain_Scroll(object sender, ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }
        /// <summary>
        /// Detaching here pairs with the attach in EditingControlShowing. The grid reuses its text
        /// editor across cells, so without this step the handlers would stack and each key would be
        /// handled more than once.
        /// </summary>
        private void grdMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);

            RowCount(e.RowIndex, 0);
            if (EditingControl != null)
            {
                EditingControl.KeyDown -= EditingControl_KeyDown;
                EditingControl = null;
            }
        }
        /// <summary>
        /// Only in edit or add mode. CheckGridRow always returns true, so the empty branch is never
        /// entered.
        /// </summary>
        private void grdMain_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (grdStatus == false)
            {
                return;
            }
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            if (CheckGridRow(oSumGrid.OldCell.Row ) == false)
            {
            }
        }

        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Only text-box editors get the key hook; other editor types are not tracked in
        /// EditingControl.
        /// </summary>
        private void grdMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    EditingControl.KeyDown += EditingControl_KeyDown;
                }
            }
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the raw key value with the current row and column indexes to Sub_GridKey.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, this.grdMain.CurrentCell.ColumnIndex, EditingControl);
        }

        private void grdMain_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// The template dialog is given the module code and caption. Preview runs only when the
        /// dialog returns ok, using the template path it reports.
        /// </summary>
        private void yl_Click(object sender, EventArgs e)
        {
            BLL.Gy_OpenTmp frm = new BLL.Gy_OpenTmp();
            frm.sBillName = ModName;
            frm.sBillModel = ModCaption;
            frm.ShowDialog();
            if (frm.OKTag == Pub_Class.ClsPub.Enum_OKTag.ok)
            {
                Sub_SetReport(frm.sOpenTmp);
                Report.PrintPreview(true);
            }
        }
        /// <summary>
        /// Header fields go into the report as displayed text. Department and employee are the
        /// shown names, not the ids kept in Tag, and the date uses DateTime's default ToString.
        /// </summary>
        private void ReportBeforePostRecord()
        {
            Report.FieldByName("单据号").AsString = txtHBillNo.Text;
            Report.FieldByName("日期").AsString = dtpHDate.Value.ToString();
            Report.FieldByName("部门").AsString = txtHDeptID.Text;
            Report.FieldByName("业务员").AsString = txtHEmpID.Text;
            Report.FieldByName("表头备注").AsString = txtHRemark.Text;
        }
        private void ReportFetchRecordByDataTable()
        {
            // The row fill goes through the hidden grdPrint grid and uses the endorser column as
            // the key column.
            BLL.Utility.FillRecordToReport(Report, grdMain, grdPrint, HEndorserCol);
        }

        /// <summary>
        /// Only opens the template dialog for this module; its result is not used here.
        /// </summary>
        private void set_Click(object sender, EventArgs e)
        {
            BLL.Gy_OpenTmp frm = new BLL.Gy_OpenTmp();
            frm.sBillName = ModName;
            frm.sBillModel = ModCaption;
            frm.ShowDialog();
        }



        /// <summary>
        /// Same flow as preview, but sends the report to the printer.
        /// </summary>
        private void dy_Click(object sender, EventArgs e)
        {
            BLL.Gy_OpenTmp frm = new BLL.Gy_OpenTmp();
            frm.sBillName = ModName;
            frm.sBillModel = ModCaption;
            frm.ShowDialog();
            if (frm.OKTag == Pub_Class.ClsPub.Enum_OKTag.ok)
            {
                Sub_SetReport(frm.sOpenTmp); Report.Print(true);
            }

        }
        /// <summary>
        /// Fills the grid from selected source lines. Only items whose BillType is "3708" are used;
        /// each one adds a row and queries the source view by the item's main and sub ids. j counts
        /// only added rows, so it stays equal to the new row's index even when items are skipped.
        /// </summary>
        private void FillSelectData(List<BillSelect> oList)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet RsCache;
            oSumGrid.Changelock = true;
            initGrid();
            int j = -1;
            foreach (BillSelect item in oList)
            {
                if (item.BillType == "3708")
                {
                    j = j + 1;
                    grdMain.Rows.Add();
                    // Application.DoEvents lets the window repaint between the per-item queries.
                    Application.DoEvents();
                    RsCache = oCn.RunProcReturn("select * from h_v_Sc_ICMOSortBillList_Source where hmainid=" + ClsPub.isLong(item.BillMainID) + " and hsubid=" + ClsPub.isLong(item.BillSubID) + "", "h_v_Sc_ICMOSortBillList_Source");
                    Sub_WriteInForm(RsCache.Tables[0], j);
                    Application.DoEvents();
                }
            }
            oSumGrid.Changelock = false;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// Only the first result row is read; an empty result table would make Rows[0] throw.
        /// </summary>
        private void Sub_WriteInForm(DataTable oTable, int i)
        {
            // The department is written to the header for each item, so the last used item's
            // department wins.
            txtHDeptID.Tag = oTable.Rows[0]["HDeptID"].ToString();
            txtHDeptID.Text = oTable.Rows[0]["部门名称"].ToString();
            // Rows filled from a source line are marked with "*" in the hidden tag column.
            grdMain.Rows[i].Cells[HTagCol].Value = "*";
            grdMain.Rows[i].Cells[HEndorseDateCol].Value = ClsPub.isDate(oTable.Rows[0]["备输日期"]);
            grdMain.Rows[i].Cells[HEndorserCol].Value = ClsPub.isStrNull(oTable.Rows[0]["备输人"]);
        }

        /// <summary>
        /// The picker fills the name and keeps the id in Tag. On cancel the box is blanked, and the
        /// TextChanged handler below then resets Tag to "0".
        /// </summary>
        private void cmdHCusID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Customer_View oView = new ClsGy_Customer_View();

            if (oView.RefreshView() == true)
            {
                txtHCusID.Text = oView.oModel.HName;
                txtHCusID.Tag = oView.oModel.HItemID.ToString();
            }
            else
            {
                txtHCusID.Text = "";
            }
        }

        /// <summary>
        /// Only clearing the box resets the id; typing a name by hand leaves Tag at the previously
        /// picked id.
        /// </summary>
        private void txtHCusID_TextChanged(object sender, EventArgs e)
        {
            if (txtHCusID.Text.Trim() == "")
            {
                txtHCusID.Tag = "0";
            }
        }

        /// <summary>
        /// After the pick, the currency is re-read by id to fetch its exchange rate. When that
        /// re-read fails, none of the three boxes changes.
        /// </summary>
        private void cmdHCurID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Currency_View oView = new ClsGy_Currency_View();

            if (oView.RefreshView() == true)
            {
                if (oView.GetInfoByID(oView.oModel.HItemID) == true)
                {
                    txtHCurID.Text = oView.omodel.HName;
                    txtHCurID.Tag = oView.omodel.HItemID.ToString();
                    txtHExRate.Text = oView.omodel.HExchangeRate.ToString();
                }
            }
            else
            {
                txtHCurID.Text = "";
                txtHExRate.Text = "";
            }
        }
        /// <summary>
        /// Clearing the currency also clears the exchange rate, because the rate belongs to the
        /// chosen currency.
        /// </summary>
        private void txtHCurID_TextChanged(object sender, EventArgs e)
        {
            if (txtHCurID.Text.Trim() == "")
            {
                txtHCurID.Tag = "0";
                txtHExRate.Text = "";
            }
        }

        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Department_View oView = new ClsGy_Department_View();

            if (oView.RefreshView() == true)
            {
                txtHDeptID.Text = oView.oModel.HName;
                txtHDeptID.Tag = oView.oModel.HItemID.ToString();
            }
            else
            {
                txtHDeptID.Text = "";
            }
        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            if (txtHDeptID.Text.Trim() == "")
            {
                txtHDeptID.Tag = "0";
            }
        }

        private void cmdHEmpID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Employee_View oView = new ClsGy_Employee_View();
            if (oView.RefreshView() == true)
            {
                txtHEmpID.Text = oView.oModel.HName;
                txtHEmpID.Tag = oView.oModel.HItemID.ToString();
            }
            else
            {
                txtHEmpID.Text = "";
            }
        }

        private void txtHEmpID_TextChanged(object sender, EventArgs e)
        {
            if (txtHEmpID.Text.Trim() == "")
            {
                txtHEmpID.Tag = "0";
            }
        }

        /// <summary>
        /// Like the currency picker: the bank is re-read by id so that the account number can be
        /// filled along with the name.
        /// </summary>
        private void cmdHBankID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Bank_View oView = new ClsGy_Bank_View();
            if (oView.RefreshView() == true)
            {
                if (oView.GetInfoByID(oView.oModel.HItemID) == true)
                {
                    txtHBankID.Text = oView.omodel.HName;
                    txtHBankID.Tag = oView.omodel.HItemID.ToString();
                    txtHBankNo.Text = oView.omodel.HBankNo;
                }
            }
            else
            {
                txtHBankID.Text = "";
                txtHBankNo.Text = "";
            }
        }

        /// <summary>
        /// Clearing the bank also clears the account number that came with it.
        /// </summary>
        private void txtHBankID_TextChanged(object sender, EventArgs e)
        {
            if (txtHBankID.Text.Trim() == "")
            {
                txtHBankID.Tag = "0";
                txtHBankNo.Text = "";
            }
        }

        /// <summary>
        /// The drop-down items share the workflow methods used by the toolbar, so both paths run
        /// the same checks.
        /// </summary>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_CloseBill();
        }

        private void 反关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_CancelClose();
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

        private void 反审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }

        private void 作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_Cancelltion();
        }

        private void 撤销作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_AbandonCancelltion();
        }

        /// <summary>
        /// After the dialog edits the hidden-column settings stored under the form's Name,
        /// HideGridView applies them to grdMain straight away.
        /// </summary>
        private void 隐藏列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BLL.Gy_GridView_Hide  frmHide = new BLL.Gy_GridView_Hide();
            frmHide.KeyItem = this.Name;
            frmHide.oGrd = grdMain;
            frmHide.ShowDialog();
            Pub_Class.ClsPub.HideGridView(grdMain, this.Name, Pub_Class.ClsPub.AppPath );
        }

    }
}
