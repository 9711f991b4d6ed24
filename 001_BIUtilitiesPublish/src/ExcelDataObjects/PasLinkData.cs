/*
 * Typed in-memory table of lookup rows. The constructor names the data set and adds one
 * PasReferenceLinks table with five string columns. That table hands out PasReferenceLinksRow
 * objects, so callers read and write cells through named properties instead of column strings.
 */
namespace BIUtilities.Publish.ExcelDataObjects
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set holding the analytic server paths of a lookup sheet and the IDs resolved
    /// for them; the data adapter fills PasPath, the other columns are set row by row.
    /// </summary>
    [Serializable()]
    public partial class PasLinkData : DataSet
    {
        /// <summary>
        /// Created once in the constructor and also registered in Tables, so this property and
        /// Tables["PasReferenceLinks"] return the same object.
        /// </summary>
        private PasReferenceLinksDataTable tablePasReferenceLinks;

        public PasLinkData()
        {
            this.DataSetName = "PasLinkData";
            this.tablePasReferenceLinks = new PasReferenceLinksDataTable();
            this.Tables.Add(this.tablePasReferenceLinks);
        }

        public PasReferenceLinksDataTable PasReferenceLinks
        {
            get { return this.tablePasReferenceLinks; }
        }

        public partial class PasReferenceLinksDataTable : DataTable
        {
            public PasReferenceLinksDataTable() : base("PasReferenceLinks")
            {
                // These column names must match the strings used by the row properties below; a
                // mismatch only surfaces when that property is used.
                this.Columns.Add("PasPath", typeof(string));
                this.Columns.Add("LibraryId", typeof(string));
                this.Columns.Add("BookId", typeof(string));
                this.Columns.Add("PageId", typeof(string));
                this.Columns.Add("ServerName", typeof(string));
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow and loaded rows come back as
            /// PasReferenceLinksRow, so a cast from DataRow succeeds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PasReferenceLinksRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PasReferenceLinksRow(builder);
            }
        }

        public partial class PasReferenceLinksRow : DataRow
        {
            internal PasReferenceLinksRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string PasPath
            {
                // An unset cell holds DBNull.Value, so this cast throws InvalidCastException until
                // a string is stored. The same holds for the other four properties.
                get { return (string)this["PasPath"]; }
                set { this["PasPath"] = value; }
            }

            public string LibraryId
            {
                get { return (string)this["LibraryId"]; }
                set { this["LibraryId"] = value; }
            }

            public string BookId
            {
                get { return (string)this["BookId"]; }
                set { this["BookId"] = value; }
            }

            public string PageId
            {
                get { return (string)this["PageId"]; }
                set { this["PageId"] = value; }
            }

            public string ServerName
            {
                get { return (string)this["ServerName"]; }
                set { this["ServerName"] = value; }
            }
        }
    }
}
