/*
 * Fetches serial-number data through the phone interface chosen by edition name and reshapes each
 * result table into plain objects or a delimited string. Every public method follows the same
 * path: it resolves a BasePhoneInterface from EditionName, calls the matching query on it, then
 * reads the returned DataTable row by row by column name, trimming each value into a string.
 * GetSerialBill joins the serials into one delimited string. GetSerialTrackOnLine, GetSerialStock
 * and GetSerial return lists of the nested SerialTrack, SerialStock and Serials records. No state
 * is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// Holds no fields of its own, and each call resolves its interface afresh, so one instance can
    /// serve any database and edition.
    /// </summary>
    public class GetSerialTrack
    {        /// <summary>
        /// 串码跟踪
        /// </summary>
        public class SerialTrack
        {
            /// <summary>
            /// Each backing field receives the trimmed text of the query column of the same name in
            /// GetSerialTrackOnLine; a DBNull cell arrives here as an empty string, not null.
            /// </summary>
            private string _BillDate;
            private string _BillName;
            private string _BFullName;
            private string _KTypeId;
            private string _SFullName;
            private string _PFullName;

            public string BillDate
            {
                set { _BillDate = value; }
                get { return _BillDate; }
            }
            public string BillName
            {
                set { _BillName = value; }
                get { return _BillName; }
            }
            public string BFullName
            {
                set { _BFullName = value; }
                get { return _BFullName; }
            }
            public string KTypeId
            {
                set { _KTypeId = value; }
                get { return _KTypeId; }
            }

            public string SFullName
            {
                set { _SFullName = value; }
                get { return _SFullName; }
            }
            public string PFullName
            {
                set { _PFullName = value; }
                get { return _PFullName; }
            }
        }
        //串码列表
        public class SerialStock
        {
            /// <summary>
            /// Filled by GetSerialStock from the column of the same name; every field is text,
            /// including _InKtypeTime, which keeps whatever string the cell value's ToString
            /// produces.
            /// </summary>
            private string _Serial;
            private string _PUserCode;
            private string _PFullName;
            private string _State;
            private string _SFullName;
            private string _BFullName;
            private string _InKtypeTime ;
         
            private string _Comment ;
            /// <summary>
            /// Stays empty when the stock query returns no SSFullName column, because
            /// GetSerialStock then adds that column with no values.
            /// </summary>
            private string _SSFullName;

            public string Serial
            {
                set { _Serial = value; }
                get { return _Serial; }
            }
            public string PUserCode
            {
                set { _PUserCode = value; }
                get { return _PUserCode; }
            }
            public string PFullName
            {
                set { _PFullName = value; }
                get { return _PFullName; }
            }
            public string State
            {
                set { _State = value; }
                get { return _State; }
            }
            public string SFullName
            {
                set { _SFullName = value; }
                get { return _SFullName; }
            }
            public string BFullName
            {
                set { _BFullName = value; }
                get { return _BFullName; }
            }
            public string InKtypeTime
            {
                set { _InKtypeTime = value; }
                get { return _InKtypeTime; }
            }
            public string Comment
            {
                set { _Comment = value; }
                get { return _Comment; }
            }

            public string SSFullName
            {
                set { _SSFullName = value; }
                get { return _SSFullName; }
            }


        }
        /// <summary>
        /// 获得串码
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="PtypeId"></param>
        /// <returns></returns>
        public string GetSerialBill(string DbName, string EditionName, string STypeID_, string BillNumberId, string BillType, string IsBusiness,string PtypeId)
        {
            // The edition name decides which BasePhoneInterface implementation runs the query, so
            // the same arguments may be handled differently per edition.
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string serialStr = "";
            System.Data.DataTable SerialList = new System.Data.DataTable();
            // Billtype.GetBillTypeid maps the caller's bill type for this edition; when it returns
            // blank or whitespace only, the next line passes the raw BillType through unchanged
            // instead.
            string BillTypeId = Billtype.GetBillTypeid(BillType, EditionName);
            if (BillTypeId.Trim()=="")
                BillTypeId =BillType;
            // The interface's table is copied before it is read, so the loop below works on its
            // own rows.
            SerialList = phoneInterface.GetSerialBill(DbName, STypeID_, BillNumberId, BillTypeId, IsBusiness, PtypeId).Copy();
            int rowcont = SerialList.Rows.Count;
            // The leading delimiter is written only when there is at least one row, so an empty
            // result stays an empty string rather than a lone delimiter.
            if (rowcont > 0)
            {
                serialStr = "я";
            }
            for (int i = 0; i < rowcont; i++)
            {
                // Each serial is trimmed and followed by the delimiter, so the string both starts
                // and ends with it; with serials A and B and delimiter D the result is DADBD, and
                // splitting on D gives empty entries at both ends.
                serialStr = serialStr + SerialList.Rows[i]["Serial"].ToString().Trim() + "я";
            }

            return serialStr;
        }

        /// <summary>
        /// 获得串码历史
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DbName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="PTypeSerial"></param>
        /// <returns></returns>
        public List<SerialTrack> GetSerialTrackOnLine(string DbName, string EditionName, string STypeID_, string PTypeSerial)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SerialTrack> retLsit = new List<SerialTrack>();
            System.Data.DataTable SerialList = new System.Data.DataTable();
            // Rows come back in whatever order the interface returns them; this method neither
            // sorts nor filters them.
            SerialList = phoneInterface.GetSerialTrackOnLine(DbName, STypeID_, PTypeSerial).Copy();
            int rowCont = SerialList.Rows.Count;
            for (int i = 0; i < rowCont; i++)
            {
                // Columns are read by name, so a table missing any of these six columns makes the
                // DataRow indexer throw rather than yield an empty value.
                retLsit.Add(new SerialTrack
                {
                    BillDate = SerialList.Rows[i]["BillDate"].ToString().Trim(),
                    BillName = SerialList.Rows[i]["BillName"].ToString().Trim(),
                    BFullName = SerialList.Rows[i]["BFullName"].ToString().Trim(),
                    KTypeId = SerialList.Rows[i]["KTypeId"].ToString().Trim(),
                    SFullName = SerialList.Rows[i]["SFullName"].ToString().Trim(),
                    PFullName = SerialList.Rows[i]["PFullName"].ToString().Trim()
                });
            }

            return retLsit;
        }
        /// <summary>
        /// 获得库存串码
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="EditionName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="KtypeId"></param>
        /// <param name="PtypeId"></param>
        /// <returns></returns>
        public List<SerialStock> GetSerialStock(string DbName, string EditionName, string STypeID_, string KtypeId, string PtypeId)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<SerialStock> retLsit = new List<SerialStock>();
            System.Data.DataTable SerialList = new System.Data.DataTable();
            SerialList = phoneInterface.GetSerialStock(DbName, STypeID_, KtypeId, PtypeId).Copy();
            int rowCont = SerialList.Rows.Count;
            // SSFullName is added when the copied table lacks it, so the lookup below finds the
            // column and yields an empty string; working on the copy keeps this change off the
            // table the interface returned.
            if (!SerialList.Columns.Contains("SSFullName"))
            {
                SerialList.Columns.Add("SSFullName", typeof(string));
            }
            for (int i = 0; i < rowCont; i++)
            {
                retLsit.Add(new SerialStock
                {
                    Serial = SerialList.Rows[i]["Serial"].ToString().Trim(),
                    PUserCode = SerialList.Rows[i]["PUserCode"].ToString().Trim(),
                    PFullName = SerialList.Rows[i]["PFullName"].ToString().Trim(),
                    State = SerialList.Rows[i]["State"].ToString().Trim(),
                    SFullName = SerialList.Rows[i]["SFullName"].ToString().Trim(),
                    BFullName = SerialList.Rows[i]["BFullName"].ToString().Trim(),
                    SSFullName = SerialList.Rows[i]["SSFullName"].ToString().Trim(),
                    InKtypeTime = SerialList.Rows[i]["InKtypeTime"].ToString().Trim(),
                    Comment = SerialList.Rows[i]["Comment"].ToString().Trim()
                });
            }

            return retLsit;
        }



        //获得串码 串码档案
        public class Serials
        {
            /// <summary>
            /// Filled by GetSerial with the trimmed KTypeID_, PTypeID_ and Serial columns of each
            /// returned row.
            /// </summary>
            private string _KTypeID_;
            private string _PTypeID_;
            private string _Serial;

            public string KTypeID_
            {
                set { _KTypeID_ = value; }
                get { return _KTypeID_; }
            }
            public string PTypeID_
            {
                set { _PTypeID_ = value; }
                get { return _PTypeID_; }
            }
            public string Serial
            {
                set { _Serial = value; }
                get { return _Serial; }
            }
        }
        /// <summary>
        /// Looks up serial records for the given KtypeId and Serial through the edition's interface
        /// and returns one Serials per row, or an empty list when the table has no rows.
        /// </summary>
        public List<Serials> GetSerial(string DbName, string EditionName, string STypeID_, string KtypeId, string Serial)
        {
            BasePhoneInterface phoneInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<Serials> retLsit = new List<Serials>();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = phoneInterface.GetSerial(DbName, STypeID_, KtypeId, Serial).Copy();
            int rowCont = dt.Rows.Count;
            for (int i = 0; i < rowCont; i++)
            {
                retLsit.Add(new Serials
                {
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    Serial = dt.Rows[i]["Serial"].ToString().Trim()
                });
            }

            return retLsit;
        }
    }
}
