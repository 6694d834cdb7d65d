using System.Data;

namespace DcnApiDemonstrator
{
    /// <summary>
    /// The typed data set behind the delegate grid: one table, DelegateDataTable, with a row per
    /// delegate of the system.
    /// </summary>
    public class Delegate : DataSet
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Delegate"/> class and builds its table.
        /// </summary>
        public Delegate()
        {
            DelegateDataTable = new DataTable("DelegateDataTable");
            DelegateDataTable.Columns.Add("Id", typeof(int));
            DelegateDataTable.Columns.Add("Title", typeof(string));
            DelegateDataTable.Columns.Add("FirstName", typeof(string));
            DelegateDataTable.Columns.Add("MiddleName", typeof(string));
            DelegateDataTable.Columns.Add("LastName", typeof(string));
            DelegateDataTable.Columns.Add("GroupId", typeof(int));
            DelegateDataTable.Columns.Add("Country", typeof(string));
            DelegateDataTable.Columns.Add("Region", typeof(string));
            DelegateDataTable.Columns.Add("PinCode", typeof(int));
            DelegateDataTable.Columns.Add("DisplayLanguageId", typeof(int));
            DelegateDataTable.Columns.Add("NativeLanguageId", typeof(int));
            DelegateDataTable.Columns.Add("SpokenLanguageId", typeof(int));
            DelegateDataTable.Columns.Add("CardId", typeof(int));
            Tables.Add(DelegateDataTable);
        }

        /// <summary>
        /// Gets the delegate table.
        /// </summary>
        public DataTable DelegateDataTable { get; private set; }
    }
}
