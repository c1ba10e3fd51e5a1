/*
 * Builds HTML page-navigation strips for paged news and article content: a previous-page image
 * link, a link for every page number with the current one marked, and a next-page image link.
 * Settings live in fields set through the properties before a builder is called. TempletStyle
 * writes links of the form news-{LinkUrl}-{n}.html, and ArticlePageStyle writes
 * {pageName}-{LinkUrl}-{n}.html and marks the current page with CurrentPageClass. Two private
 * methods compute a sliding window of page numbers around the current page.
 */
using System.Text;

namespace Magic.Common
{
	/// <summary>
	/// ArticlePager 的摘要说明。
	/// </summary>
	public class ArticlePager
	{
		#region 私有变量
		private string linkUrl = "";

		private string PageName = "";

		private string position="right";						//当前页面位置

		private string selectedColor="red";						//选择页码的颜色

		private int totalNumber;								//总页数

		private int pageSize;									//每页显示的条数

		/// <summary>
		/// Sets the window size for the sliding page-number methods. Values of 1 or less fall back
		/// to 4.
		/// </summary>
		private int num=4;										//当前页的左右2边页码

		private string pageclass="";

		private string currentpageclass="";

		private bool jumpShow;									//跳转页面 输入框是否显示

		private string firsimg="";                             //第一页按钮图片

		private string lastimg="";                             //最后一页按钮图片

		private int firsimg_width;                             //图片宽度

		private int firsimg_height;                            //图片高度
		#endregion

		#region 公共属性
		/// <summary>
		/// 页面名称
		/// </summary>
		public string pageName{
			get{ return PageName;}
			set{ PageName=value;}
		}
		/// <summary>
		/// 图片宽度
		/// </summary>
		public int imgWidth{
			get{ return firsimg_width;}
			set{ firsimg_width=value;}
		}
		/// <summary>
		/// 图片高度
		/// </summary>
		public int imgHeight{
			get{ return firsimg_height;}
			set{ firsimg_height=value;}
		}
		/// <summary>
		/// 首页图片地址
		/// </summary>
		public string FirstImg{
			get{ return firsimg;}
			set{ firsimg=value;}
		}
		/// <summary>
		/// 尾页图片地址
		/// </summary>
		public string LastImg{
			get{ return lastimg;}
			set{ lastimg=value;}
		}
		/// <summary>
		/// 页码所在列表样式
		/// </summary>
		public string PageClass{
			get{ return pageclass;}
			set{ pageclass=value;}
		}
		/// <summary>
		/// 当前页码所在样式
		/// </summary>
		public string CurrentPageClass{
			get{ 
				// Falls back to PageClass when no separate current-page class is set.
				if(currentpageclass!=null && currentpageclass!="") return currentpageclass;
				else return pageclass;
			}
			set{ currentpageclass=value;}
		}
		/// <summary>
		/// 页码数量
		/// </summary>
		public int Num
		{
			set{ num=value; }
		}
		/// <summary>
		///跳转页面 输入框是否显示
		/// </summary>
		public bool JumpShow
		{
			set{ jumpShow=value;}	
		}
		/// <summary>
		/// 总页数
		/// </summary>
		public int TotalPages
		{
			get{ return _TotalPages; } 
		}

		/// <summary>
		/// 当前页码显示位置
		/// </summary>
		public string Position
		{
			set{ position=value;}
		}
		/// <summary>
		/// 链接地址
		/// </summary>
		public string LinkUrl
		{
			get{ return linkUrl; }
			set{ linkUrl=value;}
		}
		/// <summary>
		/// 当前页显示颜色
		/// </summary>
		public string SelectedColor
		{
			set{ selectedColor=value;}
		}
		#endregion

		public ArticlePager()
		{
		}

		public ArticlePager(int totalnum,int currentpage)
		{
		}

		private int _TotalPages = 0;

		public string TempletStyle(int totalPages,int currentpage)
		{
#region 页面主体标签

			StringBuilder sb=new StringBuilder();

			//判断当前传来的 页码 是否小于 1 如果小于 设置成 1 大于总页数的时候 设置成总页数
			int pageIndex=currentpage;
			// Clamps the requested page into 1..totalPages: page 7 of 5 becomes 5, and page 0
			// becomes 1. With totalPages 0 the result is 1, so both arrows stay unlinked and no
			// numbers are listed.
			if (pageIndex < 1)
			{
				pageIndex = 1;
			}
			else if (pageIndex > totalPages)
			{
				pageIndex = totalPages ;
			}

			int UpPage = pageIndex;
			if (pageIndex  >1)
			{
				UpPage--;
				// The previous link points to pageIndex-1 and carries the configured image size.
				// On page 1 a bare anchor with no href or size is written instead.
				sb.Append("<a href=\"news-"+linkUrl+"-"+UpPage+".html\"><img src=\""+FirstImg+"\" width=\""+firsimg_width+"\" height=\""+firsimg_height+"\" align=\"middle\" border=\"0\" /></a>");		//上一页代码
			}
			else
			{
				sb.Append("<a><img src=\""+FirstImg+"\" border=\"0\" align=\"middle\" /></a>");	//上一页代码
			}
			

			//绑定页面已经下边的页码
			sb.Append(GetPageNumLiStrNoDIV(pageIndex,totalPages));

			// A next link appears only when a later page exists. On the last page the image is
			// shown unlinked.
			if (pageIndex<totalPages)
			{
				UpPage = pageIndex +1;
				sb.Append("<a href=\"news-"+linkUrl+"-"+UpPage+".html\"><img src=\"" + LastImg + "\"  width=\""+firsimg_width+"\" height=\""+firsimg_height+"\" align=\"middle\" border=\"0\" /></a>");
			}
			else
			{
				sb.Append("<a><img src=\"" + LastImg + "\" border=\"0\" align=\"middle\" /></a>");//下一页代码
			}

#endregion

			return sb.ToString();
		}


#region 私有方法

		/// <summary>
		/// 页面职位方法
		/// </summary>
		/// <returns></returns>
		private string GetPageNumStr(int pageIndex,int pageNum)
		{

			// n anchors the window and bit is how far it reaches on either side. With the default
			// 4, bit is 3, so up to seven numbers are shown.
			int n=0,bit=0 ;		//bit--决定选择显示页码数量的 奇偶性
			
			if(num>1)			//如果设置N的数量大于1 ，既不是默认4
			{
				n=num;			
				bit=num-1;
			}
			else
			{
                n = 4;
                bit = 3;
			}
#region 设置页面代码

			StringBuilder sb=new StringBuilder();
	#endregion

			int sIndex;

		#region 反面是决定页面主体的 当前页用红颜色显示的
			// Near the start the window is centred on n instead of the real page, which sIndex
			// keeps for highlighting, so the strip stays full width. Example: page 2 with n 4 and
			// 10 pages shows 1..7 with 2 highlighted.
			if(pageIndex < n)		//如果当前页小于设置的左右值
			{
				sIndex=pageIndex;
				pageIndex = n;
			}
			else
			{
				sIndex=pageIndex;
			}

			int s=pageIndex - bit > 1 ? pageIndex - bit : 1 ;			//判断当前页-3 是不是大于1

			int e;

			if(pageIndex+bit<=pageNum)
			{
				e=pageIndex+bit;
			} 
			else//如果页面加3大于 总页数
			{
				e=pageIndex+bit;

                // When the window runs past the last page, its end is pulled back one step at a
                // time and its start slides left while above 1. Example: page 9 of 10 starts at
                // 6..12 and ends at 4..10.
                while (e > pageNum)
				{
					e--;
					if(s>1) s--;
				}
			}
			
			/*************************动态显示中间页码开始***********************************/
			for(int i=s;i<=e;i++)
			{
				// Only the real current page gets the selectedColor font.
				if(i==sIndex) 
					sb.Append("&nbsp;<a href=\"news"+i+pageNum+"\"><font color="+selectedColor +">["+i+"]</font></a>");
				else 
				{
					sb.Append("&nbsp;<a href=\"news"+i+pageNum+"\">["+i+"]</a>");
				}
			}
			/*************************动态显示中间页码结束***********************************/

	#endregion

			return sb.ToString();
		}


		/// <summary>
		/// 获取显示页面码(li标签形式)
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageNum"></param>
		/// <returns></returns>
		private string GetPageNumLiStrNoDIV(int pageIndex,int pageNum)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=1;i<=pageNum;i++)
			{
				// Every page from 1 to pageNum is listed. The current one links to '#' inside a
				// font element carrying selectedColor.
				if(i==pageIndex) 
					sb.Append("<a href='#'><font color='"+selectedColor+"'>"+i+"</font></a>");
				else 
					sb.Append("<a href=\"news-"+linkUrl+"-"+i+".html\">"+i+"</a>");
			}

			return sb.ToString();

		}



#endregion

		/// <summary>
		/// 文章页码
		/// </summary>
		/// <param name="totalPages"></param>
		/// <param name="currentpage"></param>
		/// <returns></returns>
		public string ArticlePageStyle(int totalPages,int currentpage)
		{
			#region 页面主体标签

			StringBuilder sb=new StringBuilder();

			//判断当前传来的 页码 是否小于 1 如果小于 设置成 1 大于总页数的时候 设置成总页数
			int pageIndex=currentpage;
			if (pageIndex < 1)
			{
				pageIndex = 1;
			}
			else if (pageIndex > totalPages)
			{
				pageIndex = totalPages ;
			}

			// Same flow as TempletStyle, with PageName in place of the fixed news prefix.
			int UpPage = pageIndex;
			if (pageIndex  >1)
			{
				UpPage--;
				sb.Append("<a href=\""+PageName+"-"+linkUrl+"-"+UpPage+".html\"><img src=\""+FirstImg+"\" width=\""+firsimg_width+"\" height=\""+firsimg_height+"\" align=\"middle\" border=\"0\" /></a>");		//上一页代码
			}
			else
			{
				sb.Append("<a><img src=\""+FirstImg+"\" border=\"0\" align=\"middle\" /></a>");	//上一页代码
			}
			

			//绑定页面已经下边的页码
			sb.Append(GetArticlePageNumLiStrNoDIV(pageIndex,totalPages));

			if (pageIndex<totalPages)
			{
				UpPage = pageIndex +1;
				sb.Append("<a href=\""+PageName+"-"+linkUrl+"-"+UpPage+".html\"><img src=\"" + LastImg + "\"  width=\""+firsimg_width+"\" height=\""+firsimg_height+"\" align=\"middle\" border=\"0\" /></a>");
			}
			else
			{
				sb.Append("<a><img src=\"" + LastImg + "\" border=\"0\" align=\"middle\" /></a>");//下一页代码
			}

			#endregion

			return sb.ToString();
		}

		/// <summary>
		/// 文章页码方法
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageNum"></param>
		/// <returns></returns>
		private string GetArticlePageNumStr(int pageIndex,int pageNum)
		{

			// Same window calculation as GetPageNumStr, with PageName as the link prefix.
			int n=0,bit=0 ;		//bit--决定选择显示页码数量的 奇偶性
			
			if(num>1)			//如果设置N的数量大于1 ，既不是默认4
			{
				n=num;			
				bit=num-1;
			}
			else
			{
                n = 4;
                bit = 3;
			}
			#region 设置页面代码

			StringBuilder sb=new StringBuilder();
			#endregion

			int sIndex;

			#region 反面是决定页面主体的 当前页用红颜色显示的
			if(pageIndex < n)		//如果当前页小于设置的左右值
			{
				sIndex=pageIndex;
				pageIndex = n;
			}
			else
			{
				sIndex=pageIndex;
			}

			int s=pageIndex - bit > 1 ? pageIndex - bit : 1 ;			//判断当前页-3 是不是大于1

			int e;

			if(pageIndex+bit<=pageNum)
			{
				e=pageIndex+bit;
			} 
			else//如果页面加3大于 总页数
			{
				e=pageIndex+bit;

				while(e>pageNum)
				{
					e--;
					if(s>1) s--;
				}
			}
			
			/*************************动态显示中间页码开始***********************************/
			for(int i=s;i<=e;i++)
			{
				if(i==sIndex) 
					sb.Append("&nbsp;<a href=\""+PageName+i+pageNum+"\"><font color="+selectedColor +">["+i+"]</font></a>");
				else 
				{
					sb.Append("&nbsp;<a href=\""+PageName+i+pageNum+"\">["+i+"]</a>");
				}
			}
			/*************************动态显示中间页码结束***********************************/

			#endregion

			return sb.ToString();
		}


		/// <summary>
		/// 获取显示页面码(li标签形式)
		/// </summary>
		/// <param name="pageIndex"></param>
		/// <param name="pageNum"></param>
		/// <returns></returns>
		private string GetArticlePageNumLiStrNoDIV(int pageIndex,int pageNum)
		{
			StringBuilder sb=new StringBuilder();
			for(int i=1;i<=pageNum;i++)
			{
				// The current page is a '#' link styled with CurrentPageClass, which falls back to
				// PageClass when empty.
				if(i==pageIndex) 
					sb.Append("<a href='#' class='" + CurrentPageClass + "'>" + i + "</a>");
				else 
					sb.Append("<a href=\"" + PageName + "-" + linkUrl + "-" + i + ".html\">" + i + "</a>");
			}

			return sb.ToString();

		}
	}
}
