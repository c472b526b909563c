/*
 * Exposes mobile bill-submission calls as an ASMX web service that can answer in JSON.
 * SubmitDispatchBill turns the posted JSON into a dispatch bill, checks its code word against the
 * value CodeWordCheck.getHardWare gives for the bill's database, and only then hands the fields to
 * the business layer. ToDataTable and WriteLog are standalone helpers: one flattens a list into a
 * table, the other appends to a per-day log file.
 */
namespace EVTAVIA
{
	using BLL;
	using BLL.Interface;
	using Model;
	using Model.JsonClass;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.IO;
	using System.Reflection;
	using System.Text;
	using System.Web;
	using System.Web.Script.Serialization;
	using System.Web.Script.Services;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Web.Services.Description;

	[ToolboxItem(false), WebService(Namespace="http://tempuri.org/"), ScriptService, WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
	public partial class AndroidWebSevice : WebService
	{
		/// <summary>
		/// Columns come only from the first element's public properties, so an empty list yields a
		/// table with no columns and no rows. Nullable property types are unwrapped because
		/// DataTable columns cannot be Nullable&lt;T&gt;; an int? property becomes an int column.
		/// </summary>
		public static DataTable ToDataTable(IList list)
		{
			DataTable table = new DataTable();
			if (list.Count > 0)
			{
				PropertyInfo[] properties = list[0].GetType().GetProperties();
				foreach (PropertyInfo info in properties)
				{
					table.Columns.Add(info.Name, Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType);
				}
				for (int i = 0; i < list.Count; i++)
				{
					ArrayList values = new ArrayList();
					foreach (PropertyInfo info in properties)
					{
						values.Add(info.GetValue(list[i], null));
					}
					// Passing true accepts each loaded row at once, so the rows are not marked as
					// added.
					table.LoadDataRow(values.ToArray(), true);
				}
			}
			return table;
		}
		
		[ScriptMethod(ResponseFormat=ResponseFormat.Json), WebMethod(Description="提交单据配送数据")]
		public string SubmitDispatchBill(string BelratorValue)
		{
			Model.JsonClass.DispatchBill bill = (Model.JsonClass.DispatchBill) JsonConvert.DeserializeObject(BelratorValue, typeof(Model.JsonClass.DispatchBill));
			// A code word that does not match returns an empty string instead of JSON, so callers
			// must treat "" as rejection. A null bill or code word throws before this comparison
			// can finish.
			if (bill.CodeWord.Trim() != CodeWordCheck.getHardWare(bill.DbName))
			{
				return "";
			}
			BLL.Interface.SubmitBill bll = new BLL.Interface.SubmitBill();
			return JsonConvert.SerializeObject(bll.SubmitDispatchBill(bill.EditionName, bill.DbName, bill.LoginID, bill.LoginName, bill.BillType, bill.BillID, bill.BTypeID, bill.BillDate, bill.BillCode, bill.Address, bill.Longitude, bill.Latitude, bill.Comment));
		}

		private void WriteLog(string flag, string content)
		{
			string logDir = HttpRuntime.AppDomainAppPath + @"UserData\\Log\";
			if (!Directory.Exists(logDir))
			{
				Directory.CreateDirectory(logDir);
			}
			DateTime now = DateTime.Now;
			// One file per calendar day, named like 20240105Log.txt, so all calls on the same day
			// share a file.
			string path = logDir + now.ToString("yyyyMMdd") + @"Log.txt";
			StringBuilder builder = new StringBuilder();
			StreamWriter writer;
			// Only flag "1" adds the submission banner, and an unknown flag leaves the builder
			// empty, which writes only a blank line.
			switch (flag)
			{
				case "1":
					builder.Append("---------------------------------------提交单据-----------------------------------------\r\n");
					builder.Append(now + ":params:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;

				case "2":
					builder.Append(now + ":content:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;

				case "3":
					builder.Append(now + ":content:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;

				case "4":
					builder.Append(now + ":content:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;

				case "5":
					builder.Append(now + ":content:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;

				case "6":
					builder.Append(now + ":content:    " + content + "\r\n");
					builder.Append("-----------------------------------------------------------\r\n\r\n");
					break;
			}
			if (!File.Exists(path))
			{
				writer = File.CreateText(path);
			}
			else
			{
				writer = File.AppendText(path);
			}
			// WriteLine adds its own newline after the text, so each entry ends with an extra
			// empty line.
			writer.WriteLine(builder.ToString());
			writer.Flush();
			writer.Close();
		}
	}
}
