namespace DravaLia.EzRes.Client.Data {
    using global::System;
    using global::System.Data;

    /// <summary>
    /// The resource database as a typed DataSet: systems and their cultures, the culture list, the
    /// resource types and IDs, and each resource's value per culture. ReadXml fills the tables
    /// below with their own row classes.
    /// </summary>
    public class EzResData : DataSet {

        public EzResData() {
            DataSetName = "EzResData";
            Tables.Add(new SystemDataTable());
            Tables.Add(new SystemCultureDataTable());
            Tables.Add(new CultureInfoDataTable());
            Tables.Add(NewTable("ResourceType"));
            Tables.Add(NewTable("ResourceInfo"));
            Tables.Add(new ResourceDetailDataTable());
        }

        public SystemDataTable System {
            get { return (SystemDataTable)Tables["System"]; }
        }

        public SystemCultureDataTable SystemCulture {
            get { return (SystemCultureDataTable)Tables["SystemCulture"]; }
        }

        public CultureInfoDataTable CultureInfo {
            get { return (CultureInfoDataTable)Tables["CultureInfo"]; }
        }

        public DataTable ResourceType {
            get { return Tables["ResourceType"]; }
        }

        public DataTable ResourceInfo {
            get { return Tables["ResourceInfo"]; }
        }

        public ResourceDetailDataTable ResourceDetail {
            get { return (ResourceDetailDataTable)Tables["ResourceDetail"]; }
        }

        /// <summary>
        /// A lookup table keyed by ID with a Name.
        /// </summary>
        private static DataTable NewTable(string name) {
            DataTable table = new DataTable(name);
            table.PrimaryKey = new DataColumn[] { table.Columns.Add("ID", typeof(int)) };
            table.Columns.Add("Name", typeof(string));
            return table;
        }

        public class SystemDataTable : DataTable {
            public SystemDataTable() : base("System") {
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = 1;
                PrimaryKey = new DataColumn[] { id };
                Columns.Add("Name", typeof(string));
                Columns.Add("DefaultCultureID", typeof(int));
            }

            public SystemRow NewSystemRow() {
                return (SystemRow)NewRow();
            }

            public void AddSystemRow(SystemRow row) {
                Rows.Add(row);
            }

            protected override Type GetRowType() {
                return typeof(SystemRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SystemRow(builder);
            }
        }

        public class SystemRow : DataRow {
            internal SystemRow(DataRowBuilder builder) : base(builder) {
            }

            public int ID {
                get { return (int)this["ID"]; }
            }

            public string Name {
                get { return this["Name"] as string; }
                set { this["Name"] = value; }
            }

            public int DefaultCultureID {
                get { return (int)this["DefaultCultureID"]; }
                set { this["DefaultCultureID"] = value; }
            }
        }

        public class SystemCultureDataTable : DataTable {
            public SystemCultureDataTable() : base("SystemCulture") {
                Columns.Add("SystemID", typeof(int));
                Columns.Add("CultureID", typeof(int));
            }

            public DataColumn SystemIDColumn {
                get { return Columns["SystemID"]; }
            }

            protected override Type GetRowType() {
                return typeof(SystemCultureRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SystemCultureRow(builder);
            }
        }

        public class SystemCultureRow : DataRow {
            internal SystemCultureRow(DataRowBuilder builder) : base(builder) {
            }

            public int CultureID {
                get { return (int)this["CultureID"]; }
            }
        }

        public class CultureInfoDataTable : DataTable {
            public CultureInfoDataTable() : base("CultureInfo") {
                PrimaryKey = new DataColumn[] { Columns.Add("ID", typeof(int)) };
                Columns.Add("EnglishName", typeof(string));
                Columns.Add("Code", typeof(string));
                Columns.Add("ParentID", typeof(int));
                Columns.Add("IsDefault", typeof(bool));
                Columns.Add("IsActive", typeof(bool));
            }

            public CultureInfoRow FindByID(int id) {
                return (CultureInfoRow)Rows.Find(id);
            }

            public CultureInfoRow NewCultureInfoRow() {
                return (CultureInfoRow)NewRow();
            }

            protected override Type GetRowType() {
                return typeof(CultureInfoRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CultureInfoRow(builder);
            }
        }

        public class CultureInfoRow : DataRow {
            internal CultureInfoRow(DataRowBuilder builder) : base(builder) {
            }

            public int ID {
                get { return (int)this["ID"]; }
            }

            public string EnglishName {
                get { return this["EnglishName"] as string; }
            }

            public string Code {
                get { return this["Code"] as string; }
            }

            public int ParentID {
                get { return (int)this["ParentID"]; }
            }

            public bool IsDefault {
                get { return (bool)this["IsDefault"]; }
                set { this["IsDefault"] = value; }
            }

            public bool IsActive {
                get { return (bool)this["IsActive"]; }
            }
        }

        public class ResourceDetailDataTable : DataTable {
            public ResourceDetailDataTable() : base("ResourceDetail") {
                PrimaryKey = new DataColumn[] { Columns.Add("ResourceID", typeof(int)), Columns.Add("CultureID", typeof(int)) };
                Columns.Add("TextValue", typeof(string));
                Columns.Add("BinaryValue", typeof(byte[]));
            }

            public ResourceDetailRow FindByResourceIDCultureID(int resourceID, int cultureID) {
                return (ResourceDetailRow)Rows.Find(new object[] { resourceID, cultureID });
            }

            protected override Type GetRowType() {
                return typeof(ResourceDetailRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ResourceDetailRow(builder);
            }
        }

        public class ResourceDetailRow : DataRow {
            internal ResourceDetailRow(DataRowBuilder builder) : base(builder) {
            }

            public string TextValue {
                get { return this["TextValue"] as string; }
            }

            public byte[] BinaryValue {
                get { return this["BinaryValue"] as byte[]; }
            }

            public bool IsTextValueNull() {
                return IsNull("TextValue");
            }
        }
    }
}
