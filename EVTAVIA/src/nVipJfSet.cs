/*
 * Maps rows of dbo.nVipJfSet for LINQ to SQL: a database-generated ID, a title, two nullable
 * decimal amounts, a comment and a nullable time. Each setter first checks whether the value
 * really changes. Only then does it call the matching Changing hook with the new value, store it,
 * and call the Changed hook. Reference fields use != for this check, the decimals use boxed
 * Equals, and the time uses the lifted != operator.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.nVipJfSet")]
	public partial class nVipJfSet
	{
		
		private int _ID;
		
		private string _Title;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _Jf;
		
		private string _Comment;
		
		private System.Nullable<System.DateTime> _TimeValue;
		
		
		public nVipJfSet()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills ID on insert, and AutoSync.Always makes LINQ to SQL read it back into
		/// _ID after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this._ID = value;
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this._Title = value;
					this.OnTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows up to 14 digits before the point and 10 after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				// The static Equals boxes both sides. Two nulls are equal, while null and 0
				// differ. 1.0m and 1.00m compare equal, so changing one to the other fires no
				// hook.
				if ((System.Nullable<decimal>.Equals(this._Total, value) == false))
				{
					this.OnTotalChanging(value);
					this._Total = value;
					this.OnTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no digits after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jf", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Jf
		{
			get
			{
				return this._Jf;
			}
			set
			{
				if ((System.Nullable<decimal>.Equals(this._Jf, value) == false))
				{
					this.OnJfChanging(value);
					this._Jf = value;
					this.OnJfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this._Comment = value;
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeValue", DbType="DateTime")]
		public System.Nullable<System.DateTime> TimeValue
		{
			get
			{
				return this._TimeValue;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any date as different.
				if ((this._TimeValue != value))
				{
					this.OnTimeValueChanging(value);
					this._TimeValue = value;
					this.OnTimeValueChanged();
				}
			}
		}
        /// <summary>
        /// Changing hooks receive the new value before the field is overwritten, so a body can
        /// still read the old value from the field.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnTotalChanging(System.Nullable<decimal> value);
        partial void OnTotalChanged();
        partial void OnJfChanging(System.Nullable<decimal> value);
        partial void OnJfChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnTimeValueChanging(System.Nullable<System.DateTime> value);
        partial void OnTimeValueChanged();		
	}
}
