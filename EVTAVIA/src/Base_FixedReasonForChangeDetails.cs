/*
 * Maps rows of dbo.Base_FixedReasonForChangeDetails for LINQ to SQL: a database-generated NID, a
 * nullable TID, four VarChar(50) id strings and a nullable int ZalteLioNumber. Each column names
 * its private field as Storage, so loading a row writes those fields directly and bypasses the
 * setters. The setters store a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// 固定资产变化原因表体
    /// </summary>
    [Table(Name = "dbo.Base_FixedReasonForChangeDetails")]
    public class Base_FixedReasonForChangeDetails
    {
        public Base_FixedReasonForChangeDetails()
		{}
		
		#region 列映射
        int _NID;
		/// <summary>
		/// IsDbGenerated leaves NID to the IDENTITY column, so a value set before insert is not
		/// sent. AutoSync.Always reads the generated number back after each insert and update.
		/// </summary>
		[Column(Storage = "_NID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
		public int NID
		{
			get { return _NID; }
            set
            {
                if (_NID != value)
                {
                    this._NID = value;
                }
            }
		} 

        Nullable<int> _TID;
		[Column(Storage = "_TID", DbType = "Int")]
		public Nullable<int> TID
		{
			get { return _TID; }
            set
            {
                // The nullable comparison is lifted: null != 5 is true and null != null is false.
                // So setting TID from null to null writes nothing.
                if (_TID != value)
                {
                    this._TID = value;
                }
            }
		} 

        string  _STypeID;
		[Column(Storage = "_STypeID", DbType = "VarChar(50)")]
		public string  STypeID
		{
			get { return _STypeID; }
            set
            {
                // string != compares characters, so an equal string from another instance is not
                // stored. Null and the empty string count as different values here.
                if (_STypeID != value)
                {
                    this._STypeID = value;
                }
            }
		} 

        string  _EnterATypeID;
		[Column(Storage = "_EnterATypeID", DbType = "VarChar(50)")]
		public string  EnterATypeID
		{
			get { return _EnterATypeID; }
            set
            {
                if (_EnterATypeID != value)
                {
                    this._EnterATypeID = value;
                }
            }
		} 

        string  _ForeignATypeID;
		[Column(Storage = "_ForeignATypeID", DbType = "VarChar(50)")]
		public string  ForeignATypeID
		{
			get { return _ForeignATypeID; }
            set
            {
                if (_ForeignATypeID != value)
                {
                    this._ForeignATypeID = value;
                }
            }
		} 

        string  _RateATypeID;
		[Column(Storage = "_RateATypeID", DbType = "VarChar(50)")]
		public string  RateATypeID
		{
			get { return _RateATypeID; }
            set
            {
                if (_RateATypeID != value)
                {
                    this._RateATypeID = value;
                }
            }
		} 

        /// <summary>
        /// This is Int here but Decimal(18,0) in BaseInfoZalteLioNumber, so a counter above
        /// 2,147,483,647 cannot be copied in.
        /// </summary>
        Nullable<int> _ZalteLioNumber;
		[Column(Storage = "_ZalteLioNumber", DbType = "Int")]
		public Nullable<int> ZalteLioNumber
		{
			get { return _ZalteLioNumber; }
            set
            {
                if (_ZalteLioNumber != value)
                {
                    this._ZalteLioNumber = value;
                }
            }
		} 
		#endregion 
    }
}
