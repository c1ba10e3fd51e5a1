/*
 * Builds HTML paging bars as strings from a total item count, a page size and a current page. A
 * caller constructs a Pager, sets the optional display properties and the query string, then calls
 * one style method. Each style method first recomputes the page count into the totalpages field
 * and clamps currentPage into range, so rendering changes those two fields. Most styles link with
 * "?page=N" plus the stored query string and pass the numbered window to one of four private
 * helpers. The helpers share one window algorithm and differ only in markup, while showPage_Html
 * builds its links from the LinkUrl template instead.
 */
using System;
using System.Text;
using System.Web;


namespace Magic.Common
{
    public class Pager
    {
        int pageSize = 10;
        int currentPage = 1;

        string linkUrl = "";
        string position = "right";
        string selectedColor = "red";
        string prefixStr = "";
        string endStr = "";
        /// <summary>
        /// Half-width of the numbered page window used by the helpers; values of 1 or less make the
        /// helpers fall back to 4.
        /// </summary>
        int num = 4;
        string pageclass = "";
        string currentpageclass = "";
        string firsimg = "";
        string lastimg = "";
        /// <summary>
        /// Pixel size written only onto the linked previous and next images in TempletStyle.
        /// </summary>
        int firsimg_width = 0;
        int firsimg_height = 0;

        int totalNumber = 0;
        /// <summary>
        /// Cache filled by each style method before rendering; it stays 0 until one of them runs.
        /// </summary>
        int totalpages = 0;


        /// <summary>
        /// When true, Style_1 wraps its row in a GET form with a page box, a submit button and
        /// hidden copies of the query parameters.
        /// </summary>
        bool jumpShow = false;

        public int imgWidth { get { return firsimg_width; } set { firsimg_width = value; } }
        public int imgHeight { get { return firsimg_height; } set { firsimg_height = value; } }

        public string FirstImg { get { return firsimg; } set { firsimg = value; } }
        public string LastImg { get { return lastimg; } set { lastimg = value; } }

        public string PageClass
        {
            get { return pageclass; }
            set { pageclass = value; }
        }

        public string CurrentPageClass
        {
            // Falls back to PageClass while no separate current-page class has been set, so both
            // kinds of link share one class by default.
            get { return string.IsNullOrEmpty(currentpageclass) ? pageclass : currentpageclass; }
            set { currentpageclass = value; }
        }

        public int Num
        {
            set
            {
                num = value;
            }
        }

        public string PrefixStr
        {
            set
            {
                prefixStr = value;
            }
        }

        public string EndStr
        {
            set
            {
                endStr = value;
            }
        }

        public bool JumpShow
        {
            set
            {
                jumpShow = value;
            }
        }

        /// <summary>
        /// Ceiling division computed fresh on each read, independent of the totalpages cache: 25
        /// items at 10 per page gives 25 % 10 = 5, so 25 / 10 + 1 = 3. A page size of 0 throws
        /// DivideByZeroException here and in every style method.
        /// </summary>
        public int TotalPages
        {
            get
            {
                if (this.totalNumber % this.pageSize == 0)
                    return this.totalNumber / this.pageSize;
                return this.totalNumber / this.pageSize + 1;
            }
        }

        /// <summary>
        /// Stores the arguments without checks; out-of-range pages are only clamped later, when a
        /// style method runs.
        /// </summary>
        public Pager(int totalnum, int pagesize, int currentpage)
        {
            this.currentPage = currentpage;
            this.totalNumber = totalnum;
            this.pageSize = pagesize;
        }

        /// <summary>
        /// Written unquoted into an align attribute by Style_1 and showPage_Html.
        /// </summary>
        public string Position
        {
            set
            {
                this.position = value;
            }
        }

        public int TotalNumber
        {
            get
            {
                return this.totalNumber;
            }
            set
            {
                this.totalNumber = value;
            }
        }

        public int PageSize
        {
            get
            {
                return this.pageSize;
            }
            set
            {
                this.pageSize = value;
            }
        }

        public int CurrentPage
        {
            get
            {
                return this.currentPage;
            }
            set
            {
                this.currentPage = value;
            }
        }

        /// <summary>
        /// .aspx?page=[page]
        /// </summary>
        public string LinkUrl
        {
            get
            {
                return this.linkUrl;
            }
            // Expected to hold "[page]" as a placeholder, which GetHtmlPage replaces with the page
            // number.
            set
            {
                this.linkUrl = value;
            }
        }

        /// <summary>
        /// The setter normalises the query string so it can be appended directly after "?page=N".
        /// </summary>
        public string QueryStr
        {
            get
            {
                return this.queryStr;
            }
            set
            {
                // A leading "?" is dropped so that a raw request query can be passed in; a null
                // value throws here.
                if (value.IndexOf("?") == 0 && value.Length > 0)
                {
                    value = value.Substring(1);
                }
                // Removes every "page=<digits>" match, ignoring case, so the generated links carry
                // only their own page parameter.
                value = System.Text.RegularExpressions.Regex.Replace(value, @"page=\d+", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Example: "?page=3&id=5" becomes "&id=5", which already starts with "&" and is
                // kept as is; "?id=5&page=2" becomes "id=5&", which is prefixed to "&id=5&". An
                // empty result stays empty.
                if (value.IndexOf('&') != 0 && value.Length > 0)
                {
                    this.queryStr = "&" + value;
                }
                else
                {
                    this.queryStr = value;
                }
            }
        }
        string queryStr = "";

        /// <summary>
        /// HTML-encodes the stored query string, so a "&amp;" in it becomes "&amp;amp;" inside the
        /// href attributes.
        /// </summary>
        private string HtmlQueryStr()
        {
            return HttpUtility.HtmlEncode(this.queryStr);
        }

        public string SelectedColor
        {
            set
            {
                this.selectedColor = value;
            }
        }

        #region PagerStyle
        /// <summary>
        /// Style_1
        /// </summary>
        /// <returns></returns>
        public string Style_1()
        {
            StringBuilder strTemp = new StringBuilder();
            // Reused below as the previous and next page numbers; its starting value is never
            // emitted.
            int startpage = currentPage;
            if (totalNumber % pageSize == 0)
                totalpages = totalNumber / pageSize;
            else
                totalpages = totalNumber / pageSize + 1;
            // With no items totalpages is 0, so a currentPage of 1 or more is clamped down to 0.
            if (currentPage < 1)
                currentPage = 1;
            else if (currentPage > totalpages)
                currentPage = totalpages;

            strTemp.Append("<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"4\">");
            if (jumpShow)
                strTemp.AppendLine("<FORM name=search action=\"?\" method='get'>");

            strTemp.Append("<tr>");
            strTemp.Append("<td align=" + position + ">");
            if (this.prefixStr != "")
            {
                strTemp.Append(prefixStr);
                strTemp.Append("&nbsp;");
            }
            // The first and previous labels are always written, as plain anchors without href when
            // they do not apply, so the bar keeps the same layout on every page.
            if (currentPage != 1)
            {
                strTemp.Append("<a href=\"?page=1" + HtmlQueryStr() + "\">首页</a>");
            }
            else
            {
                strTemp.Append("<a>首页</a>");
            }
            if (currentPage > 1)
            {
                startpage = currentPage - 1;
                strTemp.Append("&nbsp;<a href=\"?page=" + startpage + HtmlQueryStr() + "\">上一页</a>");
            }
            else
            {
                strTemp.Append("&nbsp;<a>上一页</a>");
            }
            strTemp.Append(GetPageNumStr(currentPage, totalpages, num));
            if (currentPage < totalpages)
            {
                startpage = currentPage + 1;
                strTemp.Append("&nbsp;<a href=\"?page=" + startpage + HtmlQueryStr() + "\">下一页</a>");
            }
            else
            {
                strTemp.Append("&nbsp;<a>下一页</a>");
            }
            // Compared with != rather than <, so when currentPage is clamped to 0 with no items,
            // the last link is still rendered, pointing at page 0.
            if (currentPage != totalpages)
            {
                strTemp.Append("&nbsp;<a href=\"?page=" + totalpages + HtmlQueryStr() + "\">尾页</a>");
            }
            else
            {
                strTemp.Append("&nbsp;<a>尾页</a>");
            }

            if (jumpShow)
            {
                strTemp.AppendLine("&nbsp;<INPUT id=page style=\"WIDTH: 24px\" name=page> ");
                strTemp.AppendLine("<INPUT id=PageJump style=\"WIDTH: 48px\" type=submit value=跳转 name=PageJump>");

                // Rebuilds each query parameter as a hidden input so that submitting the jump form
                // keeps them alongside the typed page value.
                string[] qus = queryStr.Split('&');
                for (int i = 0; i < qus.Length; i++)
                {
                    string[] q = qus[i].Split('=');
                    // Pieces without exactly one "=", such as the empty piece before the leading
                    // "&", are skipped.
                    if (q.Length == 2)
                    {
                        // Names and values are URL-decoded and then HTML-encoded before being
                        // placed in the single-quoted attributes.
                        strTemp.AppendLine(" <Input Name='" + HttpUtility.HtmlEncode(HttpUtility.UrlDecode(q[0])) + "' Type='Hidden' Id='" + HttpUtility.HtmlEncode(HttpUtility.UrlDecode(q[0])) + "' Value='" + HttpUtility.HtmlEncode(HttpUtility.UrlDecode(q[1])) + "'> ");
                    }
                }
            }
            if (this.endStr != "")
            {
                strTemp.Append(endStr);
            }
            strTemp.Append("</td>");
            strTemp.Append("</tr>");
            if (jumpShow)
                strTemp.AppendLine("</FORM>");

            strTemp.Append("</table>");

            return strTemp.ToString();

        }
        /// <summary>
        /// Style_2
        /// </summary>
        /// <returns></returns>
        public string Style_2()
        {
            StringBuilder strTemp = new StringBuilder();
            if (totalNumber % pageSize == 0)
                totalpages = totalNumber / pageSize;
            else
                totalpages = totalNumber / pageSize + 1;
            if (currentPage < 1)
                currentPage = 1;
            else if (currentPage > totalpages)
                currentPage = totalpages;
            // Uses fixed image paths and links to the first and last pages, with no previous or
            // next links, around the window from GetPageNumStr_1.
            if (currentPage != 1)
            {
                strTemp.Append("<a href=\"?page=1" + HtmlQueryStr() + "\"><img src=\"images/pageup.jpg\" border=\"0\" /></a>");
            }
            else
            {
                strTemp.Append("<a><img src=\"images/pageup.jpg\" border=\"0\" /></a>");
            }


            strTemp.Append(GetPageNumStr_1(currentPage, totalpages, num));
            if (currentPage != totalpages)
            {
                strTemp.Append("<a href=\"?page=" + totalpages + HtmlQueryStr() + "\"><img src=\"images/pagedown.jpg\" border=\"0\" /></a>");
            }
            else
            {
                strTemp.Append("<a><img src=\"images/pagedown.jpg\" border=\"0\" /></a>");
            }
            return strTemp.ToString();
        }

        /// <summary>
        /// Style_3
        /// </summary>
        /// <returns></returns>
        public string Style_3()
        {
            StringBuilder strTemp = new StringBuilder();
            if (totalNumber % pageSize == 0)
                totalpages = totalNumber / pageSize;
            else
                totalpages = totalNumber / pageSize + 1;
            if (currentPage < 1)
                currentPage = 1;
            else if (currentPage > totalpages)
                currentPage = totalpages;
            // Same layout as Style_2, but the images come from FirstImg and LastImg and the window
            // from GetPageNumLiStrNoDIV.
            if (currentPage != 1)
            {
                strTemp.Append("<a href=\"?page=1" + HtmlQueryStr() + "\"><img src=\"" + this.FirstImg + "\" border=\"0\" /></a>");
            }
            else
            {
                strTemp.Append("<a><img src=\"" + this.FirstImg + "\" border=\"0\" /></a>");
            }


            strTemp.Append(GetPageNumLiStrNoDIV(currentPage, totalpages, num));
            if (currentPage != totalpages)
            {
                strTemp.Append("<a href=\"?page=" + totalpages + HtmlQueryStr() + "\"><img src=\"" + this.LastImg + "\" border=\"0\" /></a>");
            }
            else
            {
                strTemp.Append("<a><img src=\"" + this.LastImg + "\" border=\"0\" /></a>");
            }
            return strTemp.ToString();
        }


        /// <summary>
        /// TempletStyle
        /// </summary>
        /// <returns></returns>
        public string TempletStyle()
        {
            StringBuilder strTemp = new StringBuilder();
            if (totalNumber % pageSize == 0)
                totalpages = totalNumber / pageSize;
            else
                totalpages = totalNumber / pageSize + 1;
            if (currentPage < 1)
                currentPage = 1;
            else if (currentPage > totalpages)
                currentPage = totalpages;
            // Unlike Style_3, these images link to the previous and next page rather than the
            // first and last.
            if (currentPage > 1)
            {
                int startpage = currentPage - 1;
                strTemp.Append("<a href=\"?page=" + startpage + HtmlQueryStr() + "\"><img src=\"" + this.FirstImg + "\" width=\"" + firsimg_width + "\" height=\"" + firsimg_height + "\" align=\"middle\" border=\"0\" /></a>");
            }
            else
            {
                // The inactive image is written without the width and height attributes that the
                // linked version carries.
                strTemp.Append("<a><img src=\"" + this.FirstImg + "\" border=\"0\" align=\"middle\" /></a>");
            }

            strTemp.Append(GetPageNumLiStrNoDIV(currentPage, totalpages, num));
            if (currentPage < totalpages)
            {
                int startpage = currentPage + 1;
                strTemp.Append("<a href=\"?page=" + startpage + HtmlQueryStr() + "\"><img src=\"" + this.LastImg + "\"  width=\"" + firsimg_width + "\" height=\"" + firsimg_height + "\" align=\"middle\" border=\"0\" /></a>");
            }
            else
            {
                strTemp.Append("<a><img src=\"" + this.LastImg + "\" border=\"0\" align=\"middle\" /></a>");
            }
            return strTemp.ToString();
        }

        /// <summary>
        /// Pages below 1 are raised to 1; larger pages are not checked against totalpages.
        /// </summary>
        private string GetHtmlPage(int page)
        {
            if (page < 1)
                page = 1;
            // The whole template is lower-cased before the replacement, so "[PAGE]" also matches,
            // and "List_[page].aspx" with page 3 gives "list_3.aspx".
            return this.linkUrl.ToLower().Replace("[page]", page.ToString());
        }



        /// <summary>
        /// Renders a summary line with the page size, item count, page count and current page,
        /// followed by fixed blocks of five page links built from LinkUrl.
        /// </summary>
        public string showPage_Html()
        {
            StringBuilder sb = new StringBuilder("");
            // With no items the method returns an empty string, which also avoids clamping
            // currentPage to 0.
            if (TotalNumber > 0)
            {
                if (TotalNumber % PageSize == 0)
                    totalpages = TotalNumber / PageSize;
                else
                    totalpages = TotalNumber / PageSize + 1;
                if (currentPage < 1)
                    currentPage = 1;
                else if (currentPage > totalpages)
                    currentPage = totalpages;

                int page;
                // Both branches give (CurrentPage - 1) / 5 in integer division, the zero-based
                // block index: page 7 gives 6 / 5 = 1, so pages 6 to 10 are listed.
                if ((CurrentPage - 1) % 5 == 0)
                    page = (CurrentPage - 1) / 5;
                else
                    page = (CurrentPage - 1 - (CurrentPage - 1) % 5) / 5;

                if (CurrentPage > totalpages)
                    CurrentPage = totalpages;
                sb.Append("<TABLE width='100%' height='20'  border='0' cellpadding='0' cellspacing='0' ><TR><TD align=" + position + " valign='middle'>");
                sb.Append("每页 " + PageSize + " 条 共 " + TotalNumber + " 条 " + totalpages + " 页 当前第 " + CurrentPage + " 页  ");
                // First and previous links are left out entirely on page 1 rather than shown
                // without a link.
                if (CurrentPage > 1)
                {
                    sb.Append("<a href='" + GetHtmlPage(1) + "' title='首页'>首页</a>&nbsp;");
                    sb.Append("<a href='" + GetHtmlPage(CurrentPage - 1) + "' title='上一页'>上一页</a>");
                }
                int showPage = page * 5 + 1;
                for (int i = page * 5 + 1; i < page * 5 + 5 + 1; i++)
                {
                    if (i == CurrentPage)
                    {
                        sb.Append("&nbsp;[<font color='" + selectedColor + "'>" + i + "</font>]");
                    }
                    else
                    {
                        sb.Append("&nbsp;[<a href='" + GetHtmlPage(i) + "' >" + i + "</a>]");
                    }
                    showPage++;
                    // Stops the block early at the last page, so with 8 pages the second block
                    // shows only 6, 7 and 8.
                    if (i == totalpages) break;
                }
                // Next and last links are left out on the final page.
                if (CurrentPage + 1 <= totalpages)
                {
                    sb.Append("&nbsp;<a href='" + GetHtmlPage(CurrentPage + 1) + "' title='下一页'>下一页</a>");
                    sb.Append("&nbsp;<a href='" + GetHtmlPage(totalpages) + "' title='尾页'>尾页</a>");
                }
                sb.Append("</TD>");
                sb.Append("</TR></TABLE>");

            }
            return sb.ToString();
        }

        /// <summary>
        /// Style_li
        /// </summary>
        /// <returns></returns>
        public string Style_li()
        {
            // Emits only the numbered window from GetPageNumLiStr, with no first, previous, next
            // or last links.
            StringBuilder strTemp = new StringBuilder();
            if (totalNumber % pageSize == 0)
                totalpages = totalNumber / pageSize;
            else
                totalpages = totalNumber / pageSize + 1;
            if (currentPage < 1)
                currentPage = 1;
            else if (currentPage > totalpages)
                currentPage = totalpages;
            strTemp.Append(GetPageNumLiStr(currentPage, totalpages, num));
            return strTemp.ToString();
        }
        #endregion

        /// <summary>
        /// Builds a window of page numbers around pageIndex, with at most 2 * num - 1 entries, kept
        /// within 1..pageNum and shifted so that it stays full near either end. The current page is
        /// shown as a link in selectedColor with brackets.
        /// </summary>
        private string GetPageNumStr(int pageIndex, int pageNum, int num)
        {
            int howManyPagenumberOneSide, howManyPagenumberLeaveCurPage;
            // Half-width and reach: with num = 4 the window reaches 3 pages on each side of its
            // centre.
            if (num > 1)
            {
                howManyPagenumberOneSide = num;
                howManyPagenumberLeaveCurPage = num - 1;
            }
            else
            {
                howManyPagenumberOneSide = 4;
                howManyPagenumberLeaveCurPage = 3;
            }

            StringBuilder strTemp = new StringBuilder();
            int tmpPgIndex;
            // Near the start the centre moves to oneSide, and tmpPgIndex keeps the real page for
            // highlighting. With num 4 and page 2 the centre becomes 4, giving pages 1 to 7 with 2
            // marked.
            if (pageIndex < howManyPagenumberOneSide)
            {
                tmpPgIndex = pageIndex;
                pageIndex = howManyPagenumberOneSide;
            }
            else
            {
                tmpPgIndex = pageIndex;
            }
            // Start of the window, not below 1: page 10 with num 4 starts at 7 and ends at 13.
            int curPage = pageIndex - howManyPagenumberLeaveCurPage > 1 ? pageIndex - howManyPagenumberLeaveCurPage : 1;
            int endnumber;
            if (pageIndex + howManyPagenumberLeaveCurPage <= pageNum)
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
            }
            else
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
                // Near the end, each step pulls the end back by one and the start down by one
                // while it is above 1. With page 19 of 20 the window goes from 16..22 to 14..20.
                // With 3 pages in all, 1..7 shrinks to 1..3.
                while (endnumber > pageNum)
                {
                    endnumber--;
                    if (curPage > 1)
                    {
                        curPage--;
                    }
                }
            }
            // With pageNum 0 the end drops to 0, so the loop writes no numbers.
            for (int jjj = curPage; jjj <= endnumber; jjj++)
            {
                if (jjj == tmpPgIndex)
                {
                    strTemp.Append("&nbsp;<a href=\"?page=" + jjj + HtmlQueryStr() + "\"><font color=" + selectedColor + ">[" + jjj + "]</font></a>");
                }
                else
                {
                    strTemp.Append("&nbsp;<a href=\"?page=" + jjj + HtmlQueryStr() + "\">[" + jjj + "]</a>");
                }
            }
            return strTemp.ToString();
        }

        /// <summary>
        /// Same window as GetPageNumStr; the current page is plain red text with no link, and the
        /// other pages are links without brackets.
        /// </summary>
        private string GetPageNumStr_1(int pageIndex, int pageNum, int num)
        {
            int howManyPagenumberOneSide, howManyPagenumberLeaveCurPage;
            if (num > 1)
            {
                howManyPagenumberOneSide = num;
                howManyPagenumberLeaveCurPage = num - 1;
            }
            else
            {
                howManyPagenumberOneSide = 4;
                howManyPagenumberLeaveCurPage = 3;
            }

            StringBuilder strTemp = new StringBuilder();
            int tmpPgIndex;
            if (pageIndex < howManyPagenumberOneSide)
            {
                tmpPgIndex = pageIndex;
                pageIndex = howManyPagenumberOneSide;
            }
            else
            {
                tmpPgIndex = pageIndex;
            }
            int curPage = pageIndex - howManyPagenumberLeaveCurPage > 1 ? pageIndex - howManyPagenumberLeaveCurPage : 1;

            int endnumber;
            if (pageIndex + howManyPagenumberLeaveCurPage <= pageNum)
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
            }
            else
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
                while (endnumber > pageNum)
                {
                    endnumber--;
                    if (curPage > 1)
                    {
                        curPage--;
                    }
                }
            }
            for (int jjj = curPage; jjj <= endnumber; jjj++)
            {
                if (jjj == tmpPgIndex)
                {
                    strTemp.Append("&nbsp;<font color='#ff0000'>" + jjj + "</font>");
                }
                else
                {
                    strTemp.Append("&nbsp;<a href=\"?page=" + jjj + HtmlQueryStr() + "\">" + jjj + "</a>");
                }
            }
            return strTemp.ToString();
        }

        /// <summary>
        /// Same window as GetPageNumStr; the current page links to "#" with CurrentPageClass on a
        /// font tag, and the other pages are bare number links.
        /// </summary>
        private string GetPageNumLiStrNoDIV(int pageIndex, int pageNum, int num)
        {
            int howManyPagenumberOneSide, howManyPagenumberLeaveCurPage;
            if (num > 1)
            {
                howManyPagenumberOneSide = num;
                howManyPagenumberLeaveCurPage = num - 1;
            }
            else
            {
                howManyPagenumberOneSide = 4;
                howManyPagenumberLeaveCurPage = 3;
            }

            StringBuilder strTemp = new StringBuilder();
            int tmpPgIndex;
            if (pageIndex < howManyPagenumberOneSide)
            {
                tmpPgIndex = pageIndex;
                pageIndex = howManyPagenumberOneSide;
            }
            else
            {
                tmpPgIndex = pageIndex;
            }
            int curPage = pageIndex - howManyPagenumberLeaveCurPage > 1 ? pageIndex - howManyPagenumberLeaveCurPage : 1;

            int endnumber;
            if (pageIndex + howManyPagenumberLeaveCurPage <= pageNum)
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
            }
            else
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
                while (endnumber > pageNum)
                {
                    endnumber--;
                    if (curPage > 1)
                    {
                        curPage--;
                    }
                }
            }
            for (int jjj = curPage; jjj <= endnumber; jjj++)
            {
                if (jjj == tmpPgIndex)
                {
                    strTemp.Append("<a href='#'><font class='" + CurrentPageClass + "'>" + jjj + "</font></a>");
                }
                else
                {
                    strTemp.Append("<a href=\"?page=" + jjj + HtmlQueryStr() + "\">" + jjj + "</a>");
                }
            }
            return strTemp.ToString();
        }



        /// <summary>
        /// Same window as GetPageNumStr, with each number wrapped in a div inside its anchor.
        /// </summary>
        private string GetPageNumLiStr(int pageIndex, int pageNum, int num)
        {
            int howManyPagenumberOneSide, howManyPagenumberLeaveCurPage;
            if (num > 1)
            {
                howManyPagenumberOneSide = num;
                howManyPagenumberLeaveCurPage = num - 1;
            }
            else
            {
                howManyPagenumberOneSide = 4;
                howManyPagenumberLeaveCurPage = 3;
            }

            StringBuilder strTemp = new StringBuilder();
            int tmpPgIndex;
            if (pageIndex < howManyPagenumberOneSide)
            {
                tmpPgIndex = pageIndex;
                pageIndex = howManyPagenumberOneSide;
            }
            else
            {
                tmpPgIndex = pageIndex;
            }
            int curPage = pageIndex - howManyPagenumberLeaveCurPage > 1 ? pageIndex - howManyPagenumberLeaveCurPage : 1;

            int endnumber;
            if (pageIndex + howManyPagenumberLeaveCurPage <= pageNum)
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
            }
            else
            {
                endnumber = pageIndex + howManyPagenumberLeaveCurPage;
                while (endnumber > pageNum)
                {
                    endnumber--;
                    if (curPage > 1)
                    {
                        curPage--;
                    }
                }
            }
            for (int jjj = curPage; jjj <= endnumber; jjj++)
            {
                if (jjj == tmpPgIndex)
                {
                    // The current entry uses CurrentPageClass together with selectedColor and
                    // links to "#", so clicking it does not reload the page.
                    strTemp.Append("<a href='#'><div class='" + CurrentPageClass + "'><font color='" + selectedColor + "'>" + jjj + "</font></div></a>");
                }
                else
                {
                    // Other entries read the pageclass field directly, so they do not use the
                    // CurrentPageClass fallback.
                    strTemp.Append("<a href=\"?page=" + jjj + HtmlQueryStr() + "\"><div class='" + pageclass + "'>" + jjj + "</div></a>");
                }
            }
            return strTemp.ToString();
        }
    }
}
