/*
 * Asks for filter values in a dialog and shows the receivables aging report in a read-only grid.
 * The report form holds one dialog instance for its whole life and, after it returns, reads the
 * dialog's public controls directly. Shortly after the form opens, timer2 shows the dialog. On OK,
 * timer1 runs Display, which calls a stored procedure, binds its first table to the grid and
 * recomputes the totals. The IsOk flag is the only signal from dialog to form, so the form must
 * check it after each ShowDialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DBUtility;
using SQLHelper;
using BLL;
using Model;
using Pub_Class;
namespace AccRecM
{
    public partial class Sc_ShouldIncomeOverDateReportDlg : Form
    {
        /// <summary>
        /// 0 while the dialog is active (reset in Activated), 1 after OK, 2 after Cancel; closing
        /// by the title bar leaves 0, so the report only queries on 1.
        /// </summary>
        public int IsOk = 0;
        public Sc_ShouldIncomeOverDateReportDlg()
        {
            InitializeComponent();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            IsOk = 2;
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Saves the filter values before closing, so the dialog's timer can restore them the
            // next time it is opened.
            Gy_BaseFun.SaveControlInfo(groupBox2, this.Name);

            IsOk = 1;
            this.DialogResult = DialogResult.OK;
        }

        private void Sc_ShouldIncomeOverDateReportDlg_Activated(object sender, EventArgs e)
        {
            IsOk = 0;
        }

        /// <summary>
        /// Load re-enables this timer, so the tick comes after the defaults are set and overwrites
        /// them with the saved values; disabling it first makes the restore run once per showing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Gy_BaseFun.GetControlInfo(groupBox2, this.Name);
        }

        /// <summary>
        /// A chosen start customer is copied into the end box, so a single customer is selected
        /// unless the end is changed afterwards.
        /// </summary>
        private void cmdHBCusID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByCus_K3(txtHBCusID);
            if (txtHBCusID.Text.Trim() != "")
            {
                txtHECusID.Text = txtHBCusID.Text.Trim();
            }

        }

        private void cmdHECusID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByCus_K3(txtHECusID);
        }

        private void Sc_ShouldIncomeOverDateReportDlg_Load(object sender, EventArgs e)
        {

            // If the current year is Y, the list holds Y, Y-1, Y-2 and Y-3, with Y selected.
            cmbYear.Items.Clear();
            cmbYear.Items.Add(DateTime.Today.Year);
            cmbYear.Items.Add(DateTime.Today.Year - 1);
            cmbYear.Items.Add(DateTime.Today.Year - 2);
            cmbYear.Items.Add(DateTime.Today.Year - 3);
            cmbYear.SelectedIndex = 0;
            // cmbPeriod is a drop-down list of "1" to "12", so setting Text to the month selects
            // the matching item.
            cmbPeriod.Text = DateTime.Today.Month.ToString();
            cmbHOver.SelectedIndex = 0;
            // The restoring tick is (re)started here, so it comes after these defaults.
            timer1.Enabled = true;

        }
    }


    public partial class Sc_ShouldIncomeOverDateReport : Form
    {
        public string ModName = "";
        public string ModCaption = "应收款账龄分析";
        //定义了关于列数的常量
        public const short FixCols = 4;
        public const short HMaterIDCol = 0;
        public const short HMaterNumberCol = 1;
        public const short HMaterNameCol = 2;
        public const short HMaterModelCol = 3;
        /// <summary>
        /// Gets its grid in the form's Load; Display gives it the total columns and Total drives
        /// the summing.
        /// </summary>
        private ClsGridListSum oSumGrid = new ClsGridListSum();

        /// <summary>
        /// Created together with the form and reused for every query.
        /// </summary>
        private Sc_ShouldIncomeOverDateReportDlg oDlg = new Sc_ShouldIncomeOverDateReportDlg();
        private grproLib.GridppReport Report = null;

        public Sc_ShouldIncomeOverDateReport()
        {
            InitializeComponent();
        }

        private void initGrid()
        {

            Xt_BaseBillFun.initGridList(grdMain, this.Name);
        }

        private int Fun_GetCol(string sColName)
        {
            return 0;
        }

        private void tc_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cx_Click(object sender, EventArgs e)
        {
            // OK and Cancel end ShowDialog without disposing the form, so this single instance
            // keeps its filter values between queries.
            oDlg.ShowDialog();
            if (oDlg.IsOk == 1)
            {
                timer1.Enabled = true;
            }
        }

        private void SetFormCaption()
        {
            this.Text = this.ModCaption;
            lblCaption.Text = this.Text;

            initGrid();

            initHeadCaption();

        }

        private void Sc_ShouldIncomeOverDateReport_Load(object sender, EventArgs e)
        {

            SetFormCaption();

            oSumGrid.ogrdMain = grdMain;
        }

        /// <summary>
        /// Disabling first makes one enable produce exactly one query. Running the query from a
        /// tick lets the click or key handler that enabled the timer return first.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (Fun_AllowQuery() == true)
            {
                initGrid();

                Xt_Wait oWait = new Xt_Wait();
                oWait.Show();
                // Lets the wait window paint before Display blocks the UI thread.
                Application.DoEvents();

                this.Display();

                Application.DoEvents();
                oWait.Close();
                oWait.Dispose();

            }
        }

        private void Sc_ShouldIncomeOverDateReport_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter re-runs the query with the current filter. KeyPreview lets the form see keys
            // pressed in the grid.
            if (e.KeyCode == Keys.Enter)
            {
                this.timer1.Enabled = true;
            }
        }

        private void mrlk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(grdMain, this.Name);
        }

        private void bclk_Click(object sender, EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(grdMain, this.Name);
        }

        private void dy_Click(object sender, EventArgs e)
        {
        }

        private void view_Click(object sender, EventArgs e)
        {
        }

        private void initHeadCaption()
        {

        }

        private Boolean Fun_AllowQuery()
        {

            return true;
        }

        /// <summary>
        /// Each argument is appended with a leading comma and the first comma is stripped
        /// afterwards. For year Y, period 5, customers A01 to A09 and the first overdue state, the
        /// call becomes "exec h_p_Sc_ShouldIncomeOverDateReport Y,5,'A01','A09','全部'".
        /// </summary>
        private void Display()
        {
            ClsCN oClsCN = new ClsCN();
            DataSet oDataSet;
            string sCondition = "";
            sCondition = sCondition + "," + ClsPub.isLong(oDlg.cmbYear.Text);
            sCondition = sCondition + "," + ClsPub.isLong(oDlg.cmbPeriod.Text);
            // Doubling single quotes keeps the text inside its SQL literal: AB'C becomes 'AB''C'.
            sCondition = sCondition + ",'" + ClsPub.isStrNull(oDlg.txtHBCusID.Text).Replace("'", "''") + "'";
            sCondition = sCondition + ",'" + ClsPub.isStrNull(oDlg.txtHECusID.Text).Replace("'", "''") + "'";
            sCondition = sCondition + ",'" + ClsPub.isStrNull(oDlg.cmbHOver.Text).Replace("'", "''") + "'";

            // Five pieces are always appended, so this branch always runs and removes the leading
            // comma.
            if (sCondition.Trim().Length > 0)
            {
                sCondition = sCondition.Substring(1, sCondition.Length - 1);
            }
            // On failure the returned message lands in ClsPub.sExeReturnInfo, which the message
            // box below appends.
            oDataSet = oClsCN.RunProcReturn("exec h_p_Sc_ShouldIncomeOverDateReport " + sCondition, "Gy_Czygl", ref ClsPub.sExeReturnInfo);


            if (oDataSet == null)
            {
                MessageBox.Show("没有返回任何结果,尝试再次查询！" + ClsPub.sExeReturnInfo);
                return;
            }
            grdMain.DataSource = oDataSet.Tables[0].DefaultView;

            // GetTotalCols gives the total columns as one comma-separated string, which is split
            // into the array that BuildTotalCols takes.
            string sTotalCols = Gy_BaseFun.GetTotalCols(oDataSet);

            string[] sTotalColsArray = sTotalCols.Split(',');
            this.oSumGrid.BuildTotalCols(sTotalColsArray);


            Xt_BaseBillFun.DisplayGrid(grdMain, this.Name, "是", 0);

            // Runs after DisplayGrid, so the saved layout is applied last.
            Xt_BaseBillFun.GetGrid(grdMain, this.Name);// applies the user's saved layout: widths, order, captions


            Total();
        }

        private void ReportBeforePostRecord()
        {

        }

        private void ReportFetchRecordByDataTable()
        {

        }

        private void yc_Click(object sender, EventArgs e)
        {
            Gy_BaseFun.DataToExcel(this.Text, grdMain);
        }

        /// <summary>
        /// Enabled in the designer, so the filter dialog opens once, right after the form first
        /// shows; disabling it stops it from reopening on later ticks.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            oDlg.ShowDialog();
            if (oDlg.IsOk == 1)
            {
                timer1.Enabled = true;
            }
        }

        private void Total()
        {
            // Skipped while the grid is empty or has no columns, as before the first query or
            // after an empty result.
            if (grdMain.Rows.Count > 0 && grdMain.ColumnCount > 0)
            {
                this.oSumGrid.SetGridsum();
                this.oSumGrid.Total();
            }
        }

        /// <summary>
        /// Totals are recomputed after width changes and mouse-ups so the summed figures follow the
        /// grid layout.
        /// </summary>
        private void grdMain_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.Total();
        }

        private void grdMain_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Total();
        }

        private void grdMain_Paint(object sender, PaintEventArgs e)
        {
            Xt_BaseBillFun.GraphicsGrid(grdMain);
        }

    }
}
