/*
 * Attendance business layer. Clock-in and clock-out submissions and explanation notes pass
 * straight to the DBUtility class of the same name. The two queries turn that class's DataTable
 * results into lists of string-only objects: GetUserKaoQinList yields one
 * GetUserKaoQinStateAllData per row, with full sign-in, sign-out and time-slot details, and
 * GetUserKaoQinState yields the shorter GetUserKaoQinStateData per row. No state is kept beyond
 * the data-access instance, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
namespace BLL.Interface
{
	/// <summary>
	/// 用户考勤表
	/// </summary>
	public class Belrator_UserKaoQin
	{
		/// <summary>
		/// Created once per instance and shared by all five methods; DbName is passed through on
		/// every call to choose the database.
		/// </summary>
		private readonly DBUtility.PhoneInterface.Belrator_UserKaoQin dal=new DBUtility.PhoneInterface.Belrator_UserKaoQin();

        /// <summary>
        /// Filters are forwarded as strings except CountNub, which is converted to int before the
        /// call; each returned row becomes one list entry in table order.
        /// </summary>
        public List<GetUserKaoQinStateAllData> GetUserKaoQinList(string DbName, string LoginID, string BeginDate, string EndDate, string OneSelf, string UseID, string State, string TeamID, string CountNub)
        {
            DataTable dt = new DataTable();
            // Convert.ToInt32 turns a null CountNub into 0, but throws FormatException for
            // non-numeric text such as "ten" and OverflowException beyond the Int32 range, before
            // any query runs.
            dt = dal.GetUserKaoQinList(DbName, LoginID, BeginDate, EndDate, OneSelf, UseID, State, TeamID, Convert.ToInt32(CountNub));
            List<GetUserKaoQinStateAllData> ListKaoQindt = new List<GetUserKaoQinStateAllData>();
            // Row count is read once; the table is not changed inside the loop, so this behaves
            // the same as the per-iteration check in GetUserKaoQinState.
            int len = dt.Rows.Count;
            for (int i = 0; i < len; i++)
            {
                GetUserKaoQinStateAllData gd = new GetUserKaoQinStateAllData();
                // Every column is read by name with ToString, so DBNull becomes an empty string
                // and a column the query does not return throws ArgumentException.
                gd.LoginID = dt.Rows[i]["LoginID"].ToString();
                gd.LoginName = dt.Rows[i]["LoginName"].ToString();
                // The date is read from the column named DATE; DataTable column lookup falls back
                // to a case-insensitive match when no exact-case name exists, so a column named
                // Date would also be found.
                gd.Date = dt.Rows[i]["DATE"].ToString();

                // The sign-in ID is read from the column SingInID into the property of the same
                // spelling; renaming either the column or the property breaks this copy.
                gd.SingInID = dt.Rows[i]["SingInID"].ToString();
                gd.Week = dt.Rows[i]["Week"].ToString();
                // Sign-in block: time, state, coordinates, address, note and three image values,
                // all kept as the row's string form.
                gd.SignInTimer = dt.Rows[i]["SignInTimer"].ToString();
                gd.SignInState = dt.Rows[i]["SignInState"].ToString();
                gd.SignInLongitude = dt.Rows[i]["SignInLongitude"].ToString();
                gd.SignInLatitude = dt.Rows[i]["SignInLatitude"].ToString();
                gd.SignInAddress = dt.Rows[i]["SignInAddress"].ToString();
                gd.SignInSay = dt.Rows[i]["SignInSay"].ToString();
                gd.SignInImage1 = dt.Rows[i]["SignInImage1"].ToString();
                gd.SignInImage2 = dt.Rows[i]["SignInImage2"].ToString();
                gd.SignInImage3 = dt.Rows[i]["SignInImage3"].ToString();

                // Sign-out block mirrors the sign-in block field for field, read from the
                // SignOut-prefixed columns.
                gd.SignOutID = dt.Rows[i]["SignOutID"].ToString();
                gd.SignOutTimer = dt.Rows[i]["SignOutTimer"].ToString();
                gd.SignOutState = dt.Rows[i]["SignOutState"].ToString();
                gd.SignOutLongitude = dt.Rows[i]["SignOutLongitude"].ToString();
                gd.SignOutLatitude = dt.Rows[i]["SignOutLatitude"].ToString();
                gd.SignOutAddress = dt.Rows[i]["SignOutAddress"].ToString();
                gd.SignOutSay = dt.Rows[i]["SignOutSay"].ToString();
                gd.SignOutImage1 = dt.Rows[i]["SignOutImage1"].ToString();
                gd.SignOutImage2 = dt.Rows[i]["SignOutImage2"].ToString();
                gd.SignOutImage3 = dt.Rows[i]["SignOutImage3"].ToString();

                // Time-slot columns describe the schedule slot the row belongs to, with its ID,
                // name, and begin and end times.
                gd.TimeID = dt.Rows[i]["TimeID"].ToString();
                gd.TimeName = dt.Rows[i]["TimeName"].ToString();
                gd.BeginTime = dt.Rows[i]["BeginTime"].ToString();
                gd.EndTime = dt.Rows[i]["EndTime"].ToString();
                ListKaoQindt.Add(gd);
            } 

            // An empty table yields an empty list, not null.
            return ListKaoQindt;
        } 

        //上下班打卡

        public List<ReturnList> SubmitUserKaoQin(string DbName, string EditionName, string LoginID, string SignType, string Longitude, string Latitude, string Address, string Distance, string Image1, string Image2, string Image3, string SAY, string PhoneNum, string TeamID, string TimeID)
        {
            // The list created above is dropped; the result is whatever the data layer returns, so
            // a null from it reaches the caller as null.
            List<ReturnList> json = new List<ReturnList>();
            json = dal.SubmitUserKaoQin(DbName, EditionName, LoginID, SignType, Longitude, Latitude, Address, Distance, Image1, Image2, Image3, SAY, PhoneNum, TeamID, TimeID);
            return json;
        }
        /// <summary>
        /// Every argument is forwarded unchanged and in the same order, and the data layer's list
        /// is returned as is.
        /// </summary>
        public List<ReturnList> SubmitKaoQinSay(string DbName, string LoginID, string SignType, string SignID, string Say, string Date, string TimeID, string TeamID)
        {
            List<ReturnList> json = new List<ReturnList>();
            json = dal.SubmitKaoQinSay(DbName,LoginID,SignType,SignID,Say,Date,TimeID,TeamID);
            return json;
        }
        /// <summary>
        /// Reads the state for one login and team and maps each returned row to a
        /// GetUserKaoQinStateData; unlike GetUserKaoQinList, it takes no date range or row count
        /// and does no conversion.
        /// </summary>
        public List<GetUserKaoQinStateData> GetUserKaoQinState(string DbName, string LoginID, string TeamID)
        {
            DataTable dt = new DataTable();
            dt = dal.GetUserKaoQinState(DbName, LoginID, TeamID);
            List<GetUserKaoQinStateData> GetUserKaoQinStatedt = new List<GetUserKaoQinStateData>();
            // One entry per row, in the order the data layer returns them; zero rows give an empty
            // list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                GetUserKaoQinStateData gd = new GetUserKaoQinStateData();
                // SignIn and SignOut hold the raw column text; the separate State, Timer and Say
                // columns are copied beside them without interpretation.
                gd.SignIn = dt.Rows[i]["SignIn"].ToString();
                gd.SignInState = dt.Rows[i]["SignInState"].ToString();
                gd.SignInTimer = dt.Rows[i]["SignInTimer"].ToString();
                gd.SignInSay = dt.Rows[i]["SignInSay"].ToString();
                gd.SignOut = dt.Rows[i]["SignOut"].ToString();
                gd.SignOutState = dt.Rows[i]["SignOutState"].ToString();
                gd.SignOutTimer = dt.Rows[i]["SignOutTimer"].ToString();
                gd.SignOutSay = dt.Rows[i]["SignOutSay"].ToString();
                // The time-slot columns have the same names as in GetUserKaoQinList and fill the
                // same-named properties.
                gd.TimeID = dt.Rows[i]["TimeID"].ToString();
                gd.TimeName = dt.Rows[i]["TimeName"].ToString();
                gd.BeginTime = dt.Rows[i]["BeginTime"].ToString();
                gd.EndTime = dt.Rows[i]["EndTime"].ToString();
                GetUserKaoQinStatedt.Add(gd);
            }
            return GetUserKaoQinStatedt;
        }

        /// <summary>
        /// Per-slot state summary: a sign-in half, a sign-out half, and the slot's ID, name and
        /// times, all as strings filled from GetUserKaoQinState rows.
        /// </summary>
        public class GetUserKaoQinStateData
        {
            private string _SignIn;
            private string _SignInState;
            private string _SignInTimer;
            private string _SignInSay;
            private string _SignOut;
            private string _SignOutState;
            private string _SignOutTimer;
            private string _SignOutSay;
            private string _TimeID;
            private string _TimeName;
            private string _BeginTime;
            private string _EndTime;
            /// <summary>
            /// Each property is a plain get/set over its private field with no validation, so empty
            /// strings from DBNull pass through unchanged.
            /// </summary>
            public string SignIn
            {
                get { return _SignIn; }
                set { _SignIn = value; }
            }
            public string SignInState
            {
                get { return _SignInState; }
                set { _SignInState = value; }
            }
            public string SignInTimer
            {
                get { return _SignInTimer; }
                set { _SignInTimer = value; }
            }
            public string SignInSay
            {
                get { return _SignInSay; }
                set { _SignInSay = value; }
            }
            public string SignOut
            {
                get { return _SignOut; }
                set { _SignOut = value; }
            }
            public string SignOutState
            {
                get { return _SignOutState; }
                set { _SignOutState = value; }
            }
            public string SignOutTimer
            {
                get { return _SignOutTimer; }
                set { _SignOutTimer = value; }
            }
            public string SignOutSay
            {
                get { return _SignOutSay; }
                set { _SignOutSay = value; }
            }
            public string TimeID
            {
                get { return _TimeID; }
                set { _TimeID = value; }
            }
            public string TimeName
            {
                get { return _TimeName; }
                set { _TimeName = value; }
            }
            public string BeginTime
            {
                get { return _BeginTime; }
                set { _BeginTime = value; }
            }
            public string EndTime
            {
                get { return _EndTime; }
                set { _EndTime = value; }
            }
        }


        /// <summary>
        /// Full per-row record for GetUserKaoQinList: the user and date, sign-in and sign-out
        /// halves that each carry location, note and three image slots, and the time slot.
        /// </summary>
        public class GetUserKaoQinStateAllData
        {
            private string _LoginID;
            private string _LoginName;
            private string _Date;
            private string _Week;
            private string _SingInID;
            private string _SignInTimer;
            private string _SignInState;
            private string _SignInLongitude;
            private string _SignInLatitude;
            private string _SignInAddress;
            private string _SignInSay;
            private string _SignInImage1;
            private string _SignInImage2;
            private string _SignInImage3;
            private string _SignOutID;
            private string _SignOutTimer;
            private string _SignOutState;
            private string _SignOutLongitude;
            private string _SignOutLatitude;
            private string _SignOutAddress;
            private string _SignOutSay;
            private string _SignOutImage1;
            private string _SignOutImage2;
            private string _SignOutImage3;
            private string _TimeID;
            private string _TimeName;
            private string _BeginTime;
            private string _EndTime;
            public string LoginID
            {
                get { return _LoginID; }
                set { _LoginID = value; }
            }
            public string LoginName
            {
                get { return _LoginName; }
                set { _LoginName = value; }
            }
            public string Date
            {
                get { return _Date; }
                set { _Date = value; }
            }
            public string Week
            {
                get { return _Week; }
                set { _Week = value; }
            }
            /// <summary>
            /// Spelled SingInID to match the column it is read from; the sign-out counterpart is
            /// SignOutID.
            /// </summary>
            public string SingInID
            {
                get { return _SingInID; }
                set { _SingInID = value; }
            }
            public string SignInTimer
            {
                get { return _SignInTimer; }
                set { _SignInTimer = value; }
            }
            public string SignInState
            {
                get { return _SignInState; }
                set { _SignInState = value; }
            }
            /// <summary>
            /// Coordinates stay strings as read from the database, so callers must parse them if
            /// they need numbers.
            /// </summary>
            public string SignInLongitude
            {
                get { return _SignInLongitude; }
                set { _SignInLongitude = value; }
            }
            public string SignInLatitude
            {
                get { return _SignInLatitude; }
                set { _SignInLatitude = value; }
            }
            public string SignInAddress
            {
                get { return _SignInAddress; }
                set { _SignInAddress = value; }
            }
            public string SignInSay
            {
                get { return _SignInSay; }
                set { _SignInSay = value; }
            }
            /// <summary>
            /// Three fixed image slots per half; a missing image arrives as whatever the column
            /// holds, which is an empty string for DBNull.
            /// </summary>
            public string SignInImage1
            {
                get { return _SignInImage1; }
                set { _SignInImage1 = value; }
            }
            public string SignInImage2
            {
                get { return _SignInImage2; }
                set { _SignInImage2 = value; }
            }
            public string SignInImage3
            {
                get { return _SignInImage3; }
                set { _SignInImage3 = value; }
            }
            public string SignOutID
            {
                get { return _SignOutID; }
                set { _SignOutID = value; }
            }
            public string SignOutTimer
            {
                get { return _SignOutTimer; }
                set { _SignOutTimer = value; }
            }
            public string SignOutState
            {
                get { return _SignOutState; }
                set { _SignOutState = value; }
            }
            public string SignOutLongitude
            {
                get { return _SignOutLongitude; }
                set { _SignOutLongitude = value; }
            }
            public string SignOutLatitude
            {
                get { return _SignOutLatitude; }
                set { _SignOutLatitude = value; }
            }
            public string SignOutAddress
            {
                get { return _SignOutAddress; }
                set { _SignOutAddress = value; }
            }
            public string SignOutSay
            {
                get { return _SignOutSay; }
                set { _SignOutSay = value; }
            }
            public string SignOutImage1
            {
                get { return _SignOutImage1; }
                set { _SignOutImage1 = value; }
            }
            public string SignOutImage2
            {
                get { return _SignOutImage2; }
                set { _SignOutImage2 = value; }
            }
            public string SignOutImage3
            {
                get { return _SignOutImage3; }
                set { _SignOutImage3 = value; }
            }
            public string TimeID
            {
                get { return _TimeID; }
                set { _TimeID = value; }
            }
            public string TimeName
            {
                get { return _TimeName; }
                set { _TimeName = value; }
            }
            public string BeginTime
            {
                get { return _BeginTime; }
                set { _BeginTime = value; }
            }
            public string EndTime
            {
                get { return _EndTime; }
                set { _EndTime = value; }
            }
        }
	}
}
