namespace Model
{
    /// <summary>
    /// A row of base data (customer, currency, department, employee, bank).
    /// </summary>
    public class ClsGy_BaseData_Model
    {
        public long HItemID;
        public string HNumber = "";
        public string HName = "";
    }

    public class ClsGy_Currency_Model : ClsGy_BaseData_Model
    {
        public double HExchangeRate;
    }

    public class ClsGy_Bank_Model : ClsGy_BaseData_Model
    {
        public string HBankNo = "";
    }
}
