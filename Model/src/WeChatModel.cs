/*
 * Defines four plain data holders: tree query conditions, bill-name query conditions, login user
 * data and the home page daily summary. Each property is a string with a private backing field,
 * and its accessors only store and return that field, with no checks or conversions. The classes
 * share no state and call nothing, so properties can be assigned in any order, and any property
 * left unset reads back as null.
 */
namespace Model
{
    // Namespace of the query, login and summary models: callers import it, or name them as
    // WeChatModel.ReturnWhere and so on.
    namespace WeChatModel
    {
        


      /// <summary>
      /// 树形的查询条件
      /// </summary>
      public class ReturnWhere
      {     
            /// <summary>
            /// Backing fields start as null because the class declares no constructor or
            /// initializers, so reading a property before setting it gives null, not an empty
            /// string.
            /// </summary>
            private string _TypeID;
            private string _ParID;
            private string _Leveal;
            private string _Sonnum;
            private string _Soncount;
            private string _UserCode;
            private string _FullName;
            

           /// <summary>
           /// Kept as a string, so comparing type IDs is ordinal text comparison, not numeric.
           /// </summary>
           public string TypeID
           {
               // Stores the value exactly as given: null, empty and untrimmed text are all
               // accepted, and the getter returns the same reference.
               set
               {
                   this._TypeID = value;
               }
               get
               {
                   return _TypeID;
               }
           }
           /// <summary>
           /// Nothing here checks that ParID names an existing TypeID, so a parent link that points
           /// nowhere is kept without complaint.
           /// </summary>
           public string ParID
           {
               set
               {
                   this._ParID = value;
               }
               get
               {
                   return _ParID;
               }
           }
           /// <summary>
           /// Leveal, Sonnum and Soncount are text like the rest, so a caller must parse them
           /// before comparing sizes; in ordinal text order "10" sorts before "9".
           /// </summary>
           public string Leveal
           {
               set
               {
                   this._Leveal = value;
               }
               get
               {
                   return _Leveal;
               }
           }
           public string Sonnum
           {
               set
               {
                   this._Sonnum = value;
               }
               get
               {
                   return _Sonnum;
               }
           }
           public string Soncount
           {
               set
               {
                   this._Soncount = value;
               }
               get
               {
                   return _Soncount;
               }
           }
           public string UserCode
           {
               set
               {
                   this._UserCode = value;
               }
               get
               {
                   return _UserCode;
               }
           }
           public string FullName
           {
               set
               {
                   this._FullName = value;
               }
               get
               {
                   return _FullName;
               }
           }
           
      
      }



      /// <summary>
      /// 六大单据的查询条件
      /// </summary>
      public class ReturnBillNameWhere
      {     
            /// <summary>
            /// Like the tree conditions, these fields default to null and are filled only through
            /// the property setters.
            /// </summary>
            private string _billtype;
            private string _billname;
            private string _billhead;
            private string _typename;
            private string _billtypeid;
           //单据类型：1进货；2零售；3批发；4批发退货；5零售退货；6进货退货；7其它入库；8其它出库；9库存调整；10报损 
           public string billtype
           {
               // The type code is text, so string equality treats "1" and "01" as different
               // values, and callers must send the exact form they match against.
               set
               {
                   this._billtype = value;
               }
               get
               {
                   return _billtype;
               }
           }
           public string billname
           {
               set
               {
                   this._billname = value;
               }
               get
               {
                   return _billname;
               }
           }
           public string billhead
           {
               set
               {
                   this._billhead = value;
               }
               get
               {
                   return _billhead;
               }
           }
           public string typename
           {
               set
               {
                   this._typename = value;
               }
               get
               {
                   return _typename;
               }
           }
           /// <summary>
           /// billtypeid is a separate field from billtype; the class neither copies one into the
           /// other nor checks that they agree.
           /// </summary>
           public string billtypeid
           {
               set
               {
                   this._billtypeid = value;
               }
               get
               {
                   return _billtypeid;
               }
           }
      
      }


      /// <summary>
      /// 传输的登录者数据类型
      /// </summary>
      public class GetUserData
      {     
            /// <summary>
            /// State and comment are held here as plain strings too, and no allowed set of states
            /// is enforced.
            /// </summary>
            private string _sysid;
            private string _loginid;
            private string _mobile;
            private string _weChatid;
            private string _person;
            private string _state;
            
            private string _comment;

           /// <summary>
           /// SysID, LoginID, Mobile and WeChatID are independent fields, so an object may carry
           /// any mix of them set or null.
           /// </summary>
           public string SysID
           {
               set
               {
                   this._sysid = value;
               }
               get
               {
                   return _sysid;
               }
           }
           /// <summary>
           /// 登录账号
           /// </summary>
           public string LoginID
           {
               set
               {
                   this._loginid = value;
               }
               get
               {
                   return _loginid;
               }
           }
           /// <summary>
           /// 手机号
           /// </summary>
           public string Mobile
           {
               // The setter accepts any text, with no check on digits or length.
               set
               {
                   this._mobile = value;
               }
               get
               {
                   return _mobile;
               }
           }

           public string WeChatID
           {
               set
               {
                   this._weChatid = value;
               }
               get
               {
                   return _weChatid;
               }
           }
           public string Person
           {
               set
               {
                   this._person = value;
               }
               get
               {
                   return _person;
               }
           }
           public string State
           {
               set
               {
                   this._state = value;
               }
               get
               {
                   return _state;
               }
           }
          
           public string Comment
           {
               set
               {
                   this._comment = value;
               }
               get
               {
                   return _comment;
               }
           }
      
      }

      /// <summary>
      /// 首页日统计model
      /// </summary>
      public class ReportDaySumMaryModel
      {
          /// <summary>
          /// Every figure in the daily summary is held as text, so any arithmetic on it needs
          /// parsing first.
          /// </summary>
          private string _saleqty;
          private string _saletotal;
          private string _backsaleqty;
          private string _backsaletotal;
          private string _CollectionBillTotal;
          private string _loginid;
          private string _loginname;

          /// <summary>
          /// Adding two of these values directly concatenates them: "3" + "4" gives "34", not 7, so
          /// callers that sum quantities across rows must convert them to numbers first.
          /// </summary>
          public string saleqty
          {
              set
              {
                  this._saleqty = value;
              }
              get
              {
                  return _saleqty;
              }
          }
          public string saletotal
          {
              set
              {
                  this._saletotal = value;
              }
              get
              {
                  return _saletotal;
              }
          }

          public string backsaleqty
          {
              set
              {
                  this._backsaleqty = value;
              }
              get
              {
                  return _backsaleqty;
              }
          }
          /// <summary>
          /// backsaletotal is stored beside saletotal without being subtracted from it, so any net
          /// figure is left to the caller.
          /// </summary>
          public string backsaletotal
          {
              set
              {
                  this._backsaletotal = value;
              }
              get
              {
                  return _backsaletotal;
              }
          }
          //添加月初应收 2016-04-05  
          public string CollectionBillTotal
          {
              // Keeps the value in _CollectionBillTotal exactly as set, with no rounding or
              // currency formatting applied.
              set
              {
                  this._CollectionBillTotal = value;
              }
              get
              {
                  return _CollectionBillTotal;
              }
          }
          /// <summary>
          /// loginid and loginname have the same kind of data as GetUserData fields, but nothing in
          /// this class ties them to a GetUserData instance.
          /// </summary>
          public string loginid
          {
              set
              {
                  this._loginid = value;
              }
              get
              {
                  return _loginid;
              }
          }
          public string loginname
          {
              set
              {
                  this._loginname = value;
              }
              get
              {
                  return _loginname;
              }
          }

      }



    }
}
