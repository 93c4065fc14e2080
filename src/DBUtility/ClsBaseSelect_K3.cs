using System.Windows.Forms;
using DAL;

namespace DBUtility
{
    public static class ClsBaseSelect_K3
    {
        /// <summary>
        /// The customer picker: the chosen customer's number goes into the box.
        /// </summary>
        public static void SetTextByCus_K3(TextBox textBox)
        {
            ClsGy_Customer_View oView = new ClsGy_Customer_View();
            if (oView.RefreshView())
            {
                textBox.Text = oView.oModel.HNumber;
            }
        }
    }
}
