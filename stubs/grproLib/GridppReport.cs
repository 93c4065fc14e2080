// STAND-IN, not the real thing: a plain replacement for the report engine's COM library (grproLib),
// a renderer that is not rebuilt here. It holds only what the bill and BLL.Utility call. A template is a
// text file naming one field a line ('#' starts a comment). PrintPreview shows the posted records in a
// plain window; Print writes them, tab-separated, to PrintFile.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace grproLib
{
    public delegate void _IGridppReportEvents_BeforePostRecordEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public class IGRField
    {
        public string Name;
        public string AsString = "";
    }

    public class IGRRecordset
    {
        private readonly GridppReport Report;

        internal IGRRecordset(GridppReport report)
        {
            Report = report;
        }

        /// <summary>Starts a new record: every field blank.</summary>
        public void Append()
        {
            foreach (IGRField oField in Report.Fields)
            {
                oField.AsString = "";
            }
        }

        /// <summary>Raises BeforePostRecord, then keeps the record's field values.</summary>
        public void Post()
        {
            if (Report.BeforePostRecord != null)
            {
                Report.BeforePostRecord();
            }
            Report.Records.Add(Report.Fields.ToDictionary(f => f.Name, f => f.AsString));
        }
    }

    public class IGRDetailGrid
    {
        public IGRRecordset Recordset;
    }

    public class GridppReport
    {
        public _IGridppReportEvents_BeforePostRecordEventHandler BeforePostRecord;
        public _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public IGRDetailGrid DetailGrid = new IGRDetailGrid();
        public List<IGRField> Fields = new List<IGRField>();
        /// <summary>The records posted by the last PrintPreview or Print.</summary>
        public List<Dictionary<string, string>> Records = new List<Dictionary<string, string>>();
        public string TemplateFile = "";
        public static string PrintFile = Path.Combine(Path.GetTempPath(), "grpro-print.txt");

        public GridppReport()
        {
            DetailGrid.Recordset = new IGRRecordset(this);
        }

        public bool LoadFromFile(string file)
        {
            TemplateFile = file;
            Fields = File.ReadAllLines(file).Select(s => s.Trim()).Where(s => s != "" && !s.StartsWith("#"))
                .Select(s => new IGRField { Name = s }).ToList();
            return true;
        }

        public IGRField FieldByName(string name)
        {
            IGRField oField = Fields.FirstOrDefault(f => f.Name == name);
            if (oField == null)
            {
                throw new ArgumentException("模板" + TemplateFile + "没有字段" + name);
            }
            return oField;
        }

        private void Fetch()
        {
            Records = new List<Dictionary<string, string>>();
            if (FetchRecord != null)
            {
                FetchRecord();
            }
        }

        public void PrintPreview(bool showModal)
        {
            Fetch();
            DataTable oTable = new DataTable();
            Fields.ForEach(f => oTable.Columns.Add(f.Name));
            Records.ForEach(r => oTable.Rows.Add(Fields.Select(f => (object)r[f.Name]).ToArray()));
            Form oPreview = new Form { Text = "打印预览", Name = "GridppPreview", Width = 800, Height = 500 };
            oPreview.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = oTable, AllowUserToAddRows = false });
            if (showModal)
            {
                oPreview.ShowDialog();
                oPreview.Dispose();
            }
            else
            {
                oPreview.Show();
            }
        }

        public void Print(bool showPrintDialog)
        {
            Fetch();
            File.WriteAllLines(PrintFile, new[] { string.Join("\t", Fields.Select(f => f.Name)) }
                .Concat(Records.Select(r => string.Join("\t", Fields.Select(f => r[f.Name])))));
        }
    }
}
