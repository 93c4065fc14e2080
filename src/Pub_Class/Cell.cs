namespace Pub_Class
{
    /// <summary>
    /// A grid cell's position.
    /// </summary>
    public class Cell
    {
        public int Row;
        public int Col;
    }

    /// <summary>
    /// An item chosen from a source bill: its bill type and the ids of its header and row.
    /// </summary>
    public class BillSelect
    {
        public string BillType = "";
        public long BillMainID;
        public long BillSubID;
    }
}
