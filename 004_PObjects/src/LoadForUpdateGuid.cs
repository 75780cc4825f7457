/*
 * Copies IE_GUID values between asset-object rows held in the DM singleton's DataSet1 and between
 * their parent address rows. updateGuid walks every CP_ASSETS_OBJECT row and asks doSearchObject
 * for the id of a matching object. When that id is positive and found by primary key, updateGuid
 * copies the current row's GUID onto the found row. Through the FK_ObjAdr relation, it also copies
 * the current row's address GUID onto the found row's address. After the loop it commits through
 * dm. InventoryNumber normalises an inventory number, turning placeholder values into an empty
 * string.
 */
using System;
using System.Data;
using System.Linq;
using DataSet1 = PObjects.DataSet1;

namespace PObjects
{
    class LoadForUpdateGuid
    {
        DM dm;
        private DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObject;
        private DataSet1.OR_ADRESSDataTable tableAdress;

        /// <summary>
        /// Caches the typed tables; their TableName values later locate the same-named tables in a
        /// DataSet passed to doSearchObject.
        /// </summary>
        public LoadForUpdateGuid() {
            dm = DM.getInstance();
            tableAssetsObject = dm.getDataSet1().CP_ASSETS_OBJECT;
            tableAdress = dm.getDataSet1().OR_ADRESS;
        }

        /// <summary>
        /// Trims and upper-cases the input, then maps null and the listed placeholders to empty: a
        /// few fixed words, runs of 1–25 underscores, 1–11 dashes, 1–10 zeros or 1–10 dots. For
        /// example " 0000 " becomes "0000" and then "", while " ab12 " becomes "AB12"; eleven zeros
        /// are not listed and are kept.
        /// </summary>
        private String InventoryNumber(String inNumber) {
            string Result = inNumber != null ? inNumber.Trim().ToUpper() : string.Empty;
            if (string.IsNullOrEmpty(Result) || Result == "НЕТ" || Result == "ОТСУТСТВУЕТ" || Result == "Б.Н" || Result == "Б,Н" || Result == "Б.Н." || Result == "Б/Н" || Result == "Б\\Н" ||
                Result == "_" || Result == "__" || Result == "___" || Result == "____" || Result == "_____" || Result == "______" || Result == "_______" || Result == "________" || Result == "_________" || Result == "__________" ||
                Result == "___________" || Result == "____________" || Result == "_____________" || Result == "______________" || Result == "_______________" || Result == "________________" || Result == "_________________" || Result == "__________________" ||
                Result == "___________________" || Result == "____________________" || Result == "_____________________" || Result == "______________________" || Result == "_______________________" || Result == "________________________" || Result == "_________________________" ||
                Result == "-" || Result == "--" || Result == "---" || Result == "----" || Result == "-----" || Result == "------" || Result == "-------" || Result == "--------" || Result == "---------" || Result == "----------" || Result == "-----------" ||
                Result == "0" || Result == "00" || Result == "000" || Result == "0000" || Result == "00000" || Result == "000000" || Result == "0000000" || Result == "00000000" || Result == "000000000" || Result == "0000000000" ||
                Result == "." || Result == ".." || Result == "..." || Result == "...." || Result == "....." || Result == "......" || Result == "......." || Result == "........" || Result == "........." || Result == "..........") {
                Result = "";
            }
            return Result;
        }

        /// <summary>
        /// Left-joins the object table of _ds to its address table on ORADR_ADRESS_ID and keeps
        /// objects whose CPASO_ID equals obj_id; an object with no address is paired with a null
        /// address. _ds must contain tables named like the typed ones.
        /// </summary>
        private Int32 doSearchObject(DataSet _ds,Int32 obj_id) {
            var w1 = _ds.Tables[tableAssetsObject.TableName].AsEnumerable()
                .GroupJoin(
                    _ds.Tables[tableAdress.TableName].AsEnumerable(),
                    pro => pro.Field<Int32?>(tableAssetsObject.ORADR_ADRESS_IDColumn),
                    adrT => adrT.Field<Int32?>(tableAdress.ORADR_ADRESS_IDColumn),
                    (pro, adT1) => new { pro, adT1 }
                    )
                .SelectMany(b => b.adT1.DefaultIfEmpty(), (b, addr) => new { b, addr })
                .Where(b => b.b.pro.Field<Int32>(tableAssetsObject.CPASO_IDColumn) == obj_id)
                .Select(b => new { b.b.pro, b.addr });

            return 0;
        }

        public void updateGuid(DataSet ds) {
            // Iterates the DM table, not ds; rows with a null CPASO_ID are skipped.
            foreach (DataRow row in tableAssetsObject.Rows) {
                if (row[tableAssetsObject.CPASO_IDColumn] != DBNull.Value) {
                    int obj_id = doSearchObject(ds, Convert.ToInt32(row[tableAssetsObject.CPASO_IDColumn]));
                    if (obj_id > 0) {
                        // Rows.Find needs a primary key defined on the table.
                        DataRow objF = tableAssetsObject.Rows.Find(obj_id);
                        if (objF != null) {
                            // Both rows need an FK_ObjAdr parent for the address GUID to be
                            // copied; the object GUID below is copied either way.
                            DataRow objAdr = row.GetParentRow("FK_ObjAdr");
                            DataRow objAdrF = objF.GetParentRow("FK_ObjAdr");
                            if (objAdr != null && objAdrF != null)
                            {
                                // ToString turns DBNull into an empty string, so a null and an
                                // empty GUID compare equal and nothing is written; writing only on
                                // a difference leaves unchanged rows unmodified.
                                String guidF = objAdrF["IE_GUID"].ToString();
                                String guid = objAdr["IE_GUID"].ToString();
                                if (!guidF.Equals(guid)) {
                                    objAdrF["IE_GUID"] = guid;
                                }
                            }
                            String guidF1 = objF["IE_GUID"].ToString();
                            String guid1 = row["IE_GUID"].ToString();
                            if (!guidF1.Equals(guid1)) {
                                objF["IE_GUID"] = guid1;
                            }
                            continue;
                        }
                    }
                }
            }
            // Runs once after the loop, whatever the number of changes.
            dm.CommitPrObjectAdress();
        }
    }
}
