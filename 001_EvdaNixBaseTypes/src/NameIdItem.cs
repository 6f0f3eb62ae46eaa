using System.Data;

namespace EvdaNix.BaseTypes
{
    /// <summary>
    /// Basklass för att hålla ett Namn id och ett Id värde i en ComboBoxItem.
    /// </summary>
    public class NameIdItem
    {
        /// <summary>
        /// Namnet
        /// </summary>
        public string Name { get; set; } = "";

        /// <summary>
        /// Nr
        /// </summary>
        public string Nr { get; set; } = "";

        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; } = "";

        /// <summary>
        /// Foreign Key
        /// </summary>
        public string FK_Id { get; set; } = "";

        /// <summary>
        /// Extra 1
        /// </summary>
        public string Extra1 { get; set; } = "";

        /// <summary>
        /// Extra 2
        /// </summary>
        public string Extra2 { get; set; } = "";

        /// <summary>
        /// Extra 3
        /// </summary>
        public string Extra3 { get; set; } = "";

        /// <summary>
        /// Extra 4
        /// </summary>
        public string Extra4 { get; set; } = "";

        /// <summary>
        /// Konstruktor. Används när instansen skapas med : new SomeObject{Name = "SomeName", Id = "SomeIdString",...}
        /// </summary>
        public NameIdItem()
        {
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="objName"> Namnet</param>
        /// <param name="objId">Id</param>
        public NameIdItem(string objName, string objId)
        {
            // Other fields keep their "" defaults; a null argument is stored as null.
            this.Name = objName;
            this.Id = objId;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="objName">Namnet</param>
        /// <param name="objId">Id</param>
        /// <param name="objNr">Nr</param>
        public NameIdItem(string objName, string objId, string objNr)
        {
            this.Name = objName;
            this.Id = objId;
            this.Nr = objNr;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="objName">Namnet</param>
        /// <param name="objId">Id</param>
        /// <param name="objNr">Nr</param>
        /// <param name="objFKId">Foreign key</param>
        public NameIdItem(string objName, string objId, string objNr, string objFKId)
        {
            this.Name = objName;
            this.Id = objId;
            this.Nr = objNr;
            this.FK_Id = objFKId;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="objName">Namnet</param>
        /// <param name="objId">Id</param>
        /// <param name="objNr">Nr</param>
        /// <param name="objExtra1">Extra 1</param>
        /// <param name="objExtra2">Extra 2</param>
        /// <param name="objExtra3">Extra 3</param>
        /// <param name="objExtra4">Extra 4</param>
        public NameIdItem(string objName, string objId, string objNr, string objExtra1, string objExtra2, string objExtra3, string objExtra4)
        {
            this.Name = objName;
            this.Id = objId;
            this.Nr = objNr;
            this.Extra1 = objExtra1;
            this.Extra2 = objExtra2;
            this.Extra3 = objExtra3;
            this.Extra4 = objExtra4;
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="ds">Dataset med data</param>
        /// <param name="ColName">Namnkolumn</param>
        /// <param name="ColId">Idkolumn</param>
        /// <param name="ColNr">Nrkolumn</param>
        /// <param name="ColExtra1">Extrakolumn 1</param>
        /// <param name="ColExtra2">Extrakolumn 2</param>
        /// <param name="ColExtra3">Extrakolumn 3</param>
        /// <param name="ColExtra4">Extrakolumn 4</param>
        public NameIdItem(DataSet ds, string ColName, string ColId, string ColNr, string ColExtra1, string ColExtra2, string ColExtra3, string ColExtra4)
        {
            // A null DataSet, no tables or no rows all leave every field at "" without an error.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        // Only the first row of the first table is read; any further rows are
                        // ignored.
                        DataRow dr = ds.Tables[0].Rows[0];
                        // An empty column name skips that field. A non-empty name that is not in
                        // the table makes the DataRow indexer throw.
                        if (!string.IsNullOrEmpty(ColName))
                        {
                            // DBNull.ToString() gives "", so a null column value ends up as an
                            // empty string.
                            this.Name = dr[ColName].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColId))
                        {
                            this.Id = dr[ColId].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColNr))
                        {
                            this.Nr = dr[ColNr].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColExtra1))
                        {
                            this.Extra1 = dr[ColExtra1].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColExtra2))
                        {
                            this.Extra2 = dr[ColExtra2].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColExtra3))
                        {
                            this.Extra3 = dr[ColExtra3].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColExtra4))
                        {
                            this.Extra4 = dr[ColExtra4].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="ds">Dataset med data</param>
        /// <param name="ColName">Namnkolumn</param>
        /// <param name="ColId">Idkolumn</param>
        /// <param name="ColNr">Nrkolumn</param>
        /// <param name="extra1">Extrasträng</param>
        public NameIdItem(DataSet ds, string ColName, string ColId, string ColNr, string extra1)
        {
            // As in the constructor above, a missing DataSet, table or row leaves all fields at
            // "".
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        if (!string.IsNullOrEmpty(ColName))
                        {
                            this.Name = dr[ColName].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColId))
                        {
                            this.Id = dr[ColId].ToString();
                        }
                        if (!string.IsNullOrEmpty(ColNr))
                        {
                            this.Nr = dr[ColNr].ToString();
                        }
                        // extra1 is a value, not a column name, and is set only when a row exists.
                        this.Extra1 = extra1;
                    }
                }
            }
        }

        /// <summary>
        /// Returns Name
        /// </summary>
        /// <returns>Objektets namn</returns>
        public override string ToString()
        {
            // Lists and combo boxes that call ToString show Name.
            return this.Name;
        }
        
        /// <summary>
        /// Lika om: Id, Name, Nr, Extra1-4 är lika.
        /// </summary>
        /// <param name="obj">NameIdItem-klass</param>
        /// <returns>Om itemet är exakt lika else false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is NameIdItem temp)
            {
                // FK_Id is not compared, so two items that differ only in FK_Id count as equal.
                // Comparison is ordinal and case-sensitive.
                if (temp.Id == this.Id &&
                    temp.Name == this.Name &&
                    temp.Nr == this.Nr &&
                    temp.Extra1 == this.Extra1 &&
                    temp.Extra2 == this.Extra2 &&
                    temp.Extra3 == this.Extra3 &&
                    temp.Extra4 == this.Extra4)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hashcode.
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            // Only Id, Nr and Name are hashed. That is a subset of the fields Equals compares, so
            // equal items always hash the same. Concatenation means "1"+"23" and "12"+"3" collide,
            // which is allowed.
            return (this.Id + this.Nr + this.Name).GetHashCode();
        }
    }
}
