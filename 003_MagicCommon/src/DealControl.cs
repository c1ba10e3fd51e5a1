/*
 * Prepares Web Forms list controls from data. It sets GridView column widths, joins values from
 * checked rows, and moves a GridView between pages from first/previous/next/last buttons while
 * keeping those buttons enabled to match. It also fills or preselects DropDownLists from a data
 * reader, DataSet or DataTable, including an indented category tree. The paging pair shares a
 * label holding the 1-based current page: ButtonClickPage writes it after changing PageIndex and
 * rebinding, and ButtonPageEnabled reads it, so call them in that order. Every list filler clears
 * the control first, so each call replaces the earlier items.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace Magic.Common
{
	/// <summary>
	/// DealControl 的摘要说明。
	/// </summary>
	public class DealControl
	{
		/// <summary>
		/// 设置数据表的列宽
		/// </summary>
		/// <param name="Grid"></param>
		/// <param name="Widths"></param>
		public static void SetDataGridWidth(GridView Grid,string Widths)
		{
			// Widths is a comma-separated list of Unit strings such as "100,20%,80,". Entry i goes
			// to column i, and a hidden column still uses up its entry.
			string[] arrWidth = Widths.Split(",".ToCharArray ());
			// The loop stops one short of the array's end, so the final entry is never applied:
			// "100,200," sets two columns, while "100,200" sets only the first.
			for(int i=0;i<arrWidth.Length-1;i++)
			{
				// An entry Unit cannot parse throws here, and no later column is set.
				Unit u1 = new Unit(arrWidth[i]);
			    if(Grid.Columns[i].Visible)
				Grid.Columns[i].ItemStyle.Width = u1; 
			}
		}
		/// <summary>
		/// 获取页面DataGrid中选中列的指定列的值,用','连接
		/// </summary>
		/// <param name="Grid"></param>
		/// <returns></returns>
		public static string GetSelectedCommaStr(GridView Grid,string CheckFlag,int CellIndex)
		{
			 
			string strReturn = "";
			for(int i = 0;i<Grid.Rows.Count;i++)
			{
				// CheckFlag is the ID of the CheckBox inside each row, found per row.
				CheckBox c1=((CheckBox)Grid.Rows[i].FindControl (CheckFlag)); 
				if(c1.Checked)
				{
					// Example: checked rows holding "12" and "40" in column CellIndex build
					// "12,40," before the trim below.
					strReturn += Grid.Rows[i].Cells[CellIndex].Text + ",";
				}
			}
			// Drops the trailing comma. With no row checked the result stays empty.
			if(strReturn.Length>0)
			{
				strReturn = strReturn.Substring(0,strReturn.Length-1);
			}
			
			return strReturn;
		}
		/// <summary>
		/// Grid 分页键处理
		/// </summary>
		/// <param name="LblCurrPage"></param>
		/// <param name="myDrgd"></param>
		/// <param name="myDv"></param>
		/// <param name="strCommandName"></param>
		public static void ButtonClickPage(Label LblCurrPage,GridView myDrgd,DataView myDv,string strCommandName)
		{

			// Command names match case-insensitively. Any other name leaves PageIndex unchanged
			// but still rebinds.
			switch( strCommandName.ToUpper())
			{
				case "FIRST":
					myDrgd.PageIndex =0;
					LblCurrPage.Text="1";
					break;
				case "PREV":
					// Clamped at 0, so Prev on the first page stays there. The label shows
					// PageIndex+1 because the grid counts pages from 0.
					myDrgd.PageIndex = Math.Max(myDrgd.PageIndex - 1,0);
					LblCurrPage.Text=(myDrgd.PageIndex+1).ToString();
					break;
				case "NEXT":
					// Clamped at PageCount-1: on index 4 of 5 pages, Next keeps index 4 and the
					// label shows 5.
					myDrgd.PageIndex = Math.Min(myDrgd.PageIndex + 1,myDrgd.PageCount-1);
					LblCurrPage.Text=(myDrgd.PageIndex+1).ToString();
					break;
				case "LAST":

					myDrgd.PageIndex = myDrgd.PageCount -1 ;
					LblCurrPage.Text= myDrgd.PageCount .ToString();
					break;
			}

			// Rebinding makes the grid render the rows of the newly chosen page from myDv.
			myDrgd.DataSource = myDv;
			myDrgd.DataBind();
		}
		/// <summary>
		/// 分页键是否可用
		/// </summary>
		/// <param name="LBtnFirst"></param>
		/// <param name="LBtnPre"></param>
		/// <param name="LBtnNext"></param>
		/// <param name="LBtnLast"></param>
		/// <param name="LblCurrPage"></param>
		/// <param name="myDrgd"></param>
		public static void ButtonPageEnabled(LinkButton LBtnFirst,LinkButton LBtnPre,LinkButton LBtnNext,LinkButton LBtnLast,Label LblCurrPage,GridView myDrgd)
		{
			// The current page is taken from the label text, not from the grid's PageIndex, so the
			// label must be kept in step by ButtonClickPage.
			string strCurrIndex = LblCurrPage.Text.ToString();
			int intPageCount = myDrgd.PageCount;
			// With a single page every button is disabled.
			if(intPageCount.ToString()=="1")
			{
				LBtnFirst.Enabled = false;
				LBtnPre.Enabled = false;
				LBtnNext.Enabled = false;
				LBtnLast.Enabled = false;
			}
			else
			{
				// On the first page only Next and Last stay usable.
				if(strCurrIndex=="1")
				{
					LBtnFirst.Enabled = false;
					LBtnPre.Enabled = false;
					LBtnNext.Enabled = true;
					LBtnLast.Enabled = true;
				}
				else
				{
					// On the last page, found by comparing the label text with PageCount as text,
					// only First and Prev stay usable.
					if(strCurrIndex==myDrgd.PageCount.ToString())
					{
						LBtnFirst.Enabled = true;
						LBtnPre.Enabled = true;
						LBtnNext.Enabled = false;
						LBtnLast.Enabled = false;
					}
					else
					{
						// Any middle page enables all four buttons.
						LBtnFirst.Enabled = true;
						LBtnPre.Enabled = true;
						LBtnNext.Enabled = true;
						LBtnLast.Enabled = true;
					}
				}
			
			}
		}
		/// <summary>
		/// 通过ID传入值对DropDownList 进行初始化
		/// </summary>
		public static void IniDropForValue(DropDownList myDrop,string strIniValue)
		{
			for(int i=0;i<myDrop.Items.Count;i++)
			{
				// Only the item's value is trimmed, so strIniValue must come without padding: " 3"
				// never matches "3". Every item is set explicitly, which also clears any earlier
				// selection.
				if(myDrop.Items[i].Value.Trim()==strIniValue)
				{
					myDrop.Items[i].Selected  = true;
				}
			    else
				{
					myDrop.Items[i].Selected  =false ;
				}
			}
		}
		/// <summary>
		/// 通过Name传入值对DropDownList 进行初始化
		/// </summary>
		/// <param name="myDrop"></param>
		/// <param name="strIniText"></param>
		public static void IniDropForText(DropDownList myDrop,string strIniText)
		{
			for(int i=0;i<myDrop.Items.Count;i++)
			{
				// Works like IniDropForValue but matches the trimmed display text.
				if(myDrop.Items[i].Text.Trim()==strIniText)
				{
                    myDrop.Items[i].Selected = true;
				}
				else
				{
                    myDrop.Items[i].Selected = false;
				}
			}
		}
		/// <summary>
		/// DropDownList 初始化
		/// </summary>
		/// <param name="myDrop"></param>
		/// <param name="myDataReader"></param>
		/// <param name="strName"></param>
		public static void IniDropDownList(DropDownList myDrop,SqlDataReader myDataReader,string strName)
		{
			try
			{
					ListItem ItemCurr = new ListItem();
					myDrop.Items.Clear();
					// The prompt item always comes first with an empty value, so an empty
					// SelectedValue means nothing was chosen.
					ItemCurr = new ListItem("请选择" + strName,"");
					myDrop.Items.Add(ItemCurr);
				while(myDataReader.Read())
				{
					// Column 1 of each record becomes the text and column 0 the value, so the
					// query must return the ID first and the name second.
					ItemCurr = new ListItem(myDataReader[1].ToString (),myDataReader[0].ToString ());
					myDrop.Items.Add(ItemCurr);
				}
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
		        // The reader is closed even when reading fails, so the caller must not use it
		        // after this call.
		        myDataReader.Close();
			}
		}
        /// <summary>
        /// Same layout as the reader overload, read from the DataSet's first table. Nothing is
        /// closed here.
        /// </summary>
        public static void IniDropDownList(DropDownList myDrop, DataSet ds, string strName)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear();
                ItemCurr = new ListItem("请选择" + strName, "");
                myDrop.Items.Add(ItemCurr);
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ItemCurr = new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Picks columns by name instead of position: bindName gives the text and bindID the value.
        /// </summary>
        public static void IniDropDownList1(DropDownList myDrop, DataSet ds, string strName,string bindName,string bindID)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear();
                ItemCurr = new ListItem("请选择" + strName, "");
                myDrop.Items.Add(ItemCurr);
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ItemCurr = new ListItem(dt.Rows[i][bindName].ToString(), dt.Rows[i][bindID].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// English-prompt form of the DataSet overload: the first item is "Select " plus strName,
        /// with an empty value.
        /// </summary>
        public static void EnIniDropDownList(DropDownList myDrop, DataSet ds, string strName)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear();
                ItemCurr = new ListItem("Select " + strName, "");
                myDrop.Items.Add(ItemCurr);
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ItemCurr = new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
		/// Drop初始化
		/// </summary>
		/// <param name="myDrop"></param>
		/// <param name="ds"></param>
		/// <param name="strName"></param>
        public static void BindDropDownList(DropDownList myDrop, DataSet ds, string strName)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear();
                ItemCurr = new ListItem("请选择" + strName, "");
                myDrop.Items.Add(ItemCurr);
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 0 supplies both the text and the value, for lists whose stored value
                    // is the displayed name itself.
                    ItemCurr = new ListItem(dt.Rows[i][0].ToString(), dt.Rows[i][0].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
		/// Same positional layout (column 1 text, column 0 value), taking the table directly.
		/// </summary>
		public static void BindDropDownList(DropDownList myDrop,DataTable dt,string strName)
		{
			try
			{
				ListItem ItemCurr = new ListItem();
				myDrop.Items.Clear();

                ItemCurr = new ListItem("请选择" + strName, "");
                
				myDrop.Items.Add(ItemCurr);
				for(int i=0;i<dt.Rows.Count;i++)
				{
					ItemCurr = new ListItem(dt.Rows[i][1].ToString(),dt.Rows[i][0].ToString());
					myDrop.Items.Add(ItemCurr);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
        public static void BindDropDownList(DropDownList myDrop, DataTable dt, string strName, string defstr)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear(); 
                // defstr becomes the prompt's value instead of an empty string, so SelectedValue
                // returns defstr when nothing is chosen.
                ItemCurr = new ListItem("请选择" + strName, defstr);
                myDrop.Items.Add(ItemCurr);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ItemCurr = new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
		/// DropDownList 初始化
		/// </summary>
		/// <param name="myDrop"></param>
		/// <param name="myDataReader"></param>
		public static void IniDropDownList(DropDownList myDrop,SqlDataReader myDataReader)
		{
			try
			{
				ListItem ItemCurr = new ListItem();
				myDrop.Items.Clear();

				// No prompt item is added, so the first record becomes the default selection.
				while(myDataReader.Read())
				{
					ItemCurr = new ListItem(myDataReader[1].ToString (),myDataReader[0].ToString ());
					myDrop.Items.Add(ItemCurr);
				}
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
		        myDataReader.Close();
			}
		}
        /// <summary>
        /// Prompt-free DataSet form: first table, column 1 text, column 0 value.
        /// </summary>
        public static void IniDropDownList(DropDownList myDrop, DataSet ds)
        {
            try
            {
                ListItem ItemCurr = new ListItem();
                myDrop.Items.Clear();
                DataTable dt = ds.Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ItemCurr = new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString());
                    myDrop.Items.Add(ItemCurr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
		/// 递归生成下拉菜单
		/// </summary>
		/// <param name="ddl">下拉菜单控件</param>
		/// <param name="pareId">父记录Id</param>
		/// <param name="dt">数据记录表</param>
		/// <param name="vrank">等级</param>
		public static void BuildDropDownList(DropDownList ddl,int pareId,DataTable dt,int vrank)
		{
			// Scans the whole table for children of pareId and recurses on each child right after
			// adding it. Every category therefore appears directly above its own subtree, in
			// depth-first order.
			foreach(DataRow dr in dt.Rows)
			{
				if(Convert.ToInt32(dr["SortParentID"])==pareId)
				{
					ListItem li=new ListItem();
					string str="";
					// Indents with one full-width space per grade between vrank and the row's
					// SortGradeID, then a corner mark. Rows at grade vrank get no prefix. Example:
					// vrank 1 and grade 3 give two spaces plus the mark.
					if(Convert.ToInt32(dr["SortGradeID"])!=vrank)
					{
						for(int i=vrank;i<Convert.ToInt32(dr["SortGradeID"]);i++)
						{
							str+="　";
						}
                        str += "└";
					}
					li.Text=str+dr["SortName"].ToString();
					li.Value=dr["SortID"].ToString();
					ddl.Items.Add(li);
					// vrank passes down unchanged, so indentation always counts from the starting
					// grade. Start with pareId set to the roots' SortParentID and vrank set to the
					// roots' grade.
					BuildDropDownList(ddl,Convert.ToInt32(dr["SortID"]),dt,vrank);
				}
			}
		}
	}	
}
