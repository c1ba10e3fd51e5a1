/*
 * Checks the Magic.Common helpers by their output. The Pager and ArticlePager styles are compared
 * through Hrefs, which reduces each HTML string to the page numbers or '#' its links point at, and
 * through Contains on the markup around the current page. DataCache and GetMD5 are checked by
 * value. The list and paging helpers fill real DropDownList, GridView, Label and LinkButton
 * controls built from the Table helper, and Items reduces a list to its texts, values and
 * selection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Caching;
using System.Web.UI.WebControls;
using Magic.Common;
using static Magic.Common.DataCache;
using static Magic.Common.DealControl;
using Xunit;

namespace Lanvinix.Tests
{
    public class MagicCommonTests
    {
        [Fact]
        public void ReadmeExampleRuns()
        {
            // Console output goes to a StringWriter and is restored before the assertions run, so
            // the assertions read only the four WriteLine results below.
            var old = Console.Out;
            var w = new StringWriter();
            Console.SetOut(w);
            // Pager(95, 10, 3) yields 10 pages, as the third printed line shows, which fits 95
            // items in pages of 10 rounded up; page 3 is current.
            var pager = new Pager(95, 10, 3);
            // In each link the page value is replaced while kw=tea is carried along, HTML-encoded
            // as &amp;kw=tea.
            pager.QueryStr = "?page=3&kw=tea";
            Console.WriteLine(pager.Style_1());
            var article = new ArticlePager { pageName = "article", LinkUrl = "42", CurrentPageClass = "on" };
            Console.WriteLine(article.ArticlePageStyle(3, 2));
            if (DataCache.GetCache("pageCount") == null)
                DataCache.SetCache("pageCount", pager.TotalPages, DateTime.Now.AddMinutes(10), Cache.NoSlidingExpiration);
            Console.WriteLine(DataCache.GetCache("pageCount"));
            Console.WriteLine(GetMD5.GetMD5StringByStream(new MemoryStream(Encoding.UTF8.GetBytes("abc"))));
            Console.SetOut(old);
            // Splitting on '\n' gives one piece per WriteLine, so each call's markup must stay on
            // one line; the final exact match also assumes WriteLine ends lines with a bare \n.
            string[] lines = w.ToString().Split('\n');
            // Read as first page 1, previous 2, the window 1 to 7, next 4 and last 10.
            Assert.Equal("1 2 1 2 3 4 5 6 7 4 10", Hrefs(lines[0]));
            Assert.Contains("3&amp;kw=tea\"><font color=red>[3]", lines[0]);
            // ArticlePageStyle(3, 2) means 3 pages with page 2 current: previous 1, page 1, the
            // current page as '#', page 3 and next 3.
            Assert.Equal("1 1 # 3 3", Hrefs(lines[1]));
            Assert.Contains("'#' class='on'>2<", lines[1]);
            // The cached page count prints as 10, and 900150983CD24FB0D6963F7D28E17F72 is the
            // standard MD5 of "abc" in uppercase hex.
            Assert.Equal("10\n900150983CD24FB0D6963F7D28E17F72", lines[2] + "\n" + lines[3]);
        }

        static string Hrefs(string s)
        {
            // The pattern takes href=, any one quote character, then an optional ?page= or
            // word-word- prefix (as in news-7-2.html), and captures the digits or '#' that follow,
            // joining them with spaces. Links of any other shape are left out, including ?Page=
            // with a capital P.
            return string.Join(" ", Regex.Matches(s, "href=.(?:\\?page=|\\w+-\\w+-)?(\\d+|#)").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void Style1HandlesEndsJumpAndClamp()
        {
            // On page 1 the first and previous links are dropped, leaving the window 1 to 7, next
            // 2 and last 10. The capitalised Page key in QueryStr is still replaced, since the
            // links carry a lowercase page=1 beside kw=tea.
            string s = new Pager(95, 10, 1) { QueryStr = "?Page=2&kw=tea", JumpShow = true }.Style_1();
            Assert.Equal("1 2 3 4 5 6 7 2 10", Hrefs(s));
            Assert.Contains("<a href=\"?page=1&amp;kw=tea\"><font color=red>[1]", s);
            // JumpShow adds a hidden input for the kw query value.
            Assert.Contains("<Input Name='kw' Type='Hidden' Id='kw' Value='tea'>", s);
            // Page 12 lies past the 10 pages and is clamped to 10, so both runs give first 1,
            // previous 9 and the window 4 to 10, with no next or last link.
            foreach (int page in new[] { 10, 12 })
            {
                s = new Pager(95, 10, page).Style_1();
                Assert.Equal("1 9 4 5 6 7 8 9 10", Hrefs(s));
                Assert.Contains("<font color=red>[10]", s);
            }
            // A single page of 5 items yields just the link to page 1.
            Assert.Equal("1", Hrefs(new Pager(5, 10, 1).Style_1()));
        }

        [Fact]
        public void OtherPagerStylesLinkTheirWindow()
        {
            // With Num at 3 the window around page 5 runs from 3 to 7, five pages, and the current
            // page links to '#'.
            Pager p = new Pager(100, 10, 5) { Num = 3, PageClass = "p", CurrentPageClass = "c" };
            // TempletStyle adds previous 4 and next 6 around that window, while Style_li gives the
            // window alone.
            Assert.Equal("4 3 4 # 6 7 6", Hrefs(p.TempletStyle()));
            Assert.Equal("3 4 # 6 7", Hrefs(p.Style_li()));
            Assert.Contains("'p'>4</div></a><a href='#'><div class='c'><font color='red'>5<", p.Style_li());
            // CurrentPage changes on the same Pager, so Num and the classes carry over; at page 1
            // the window is 1 to 5 and no previous link appears.
            p.CurrentPage = 1;
            Assert.Equal("# 2 3 4 5 2", Hrefs(p.TempletStyle()));
            // Style_2 leaves page 1 unlinked in red, links pages 2 to 5 and ends with last page
            // 10.
            Assert.Equal("2 3 4 5 10", Hrefs(p.Style_2()));
            Assert.Contains("<font color='#ff0000'>1<", p.Style_2());
            // Page 11 is clamped to 10. Style_3 gives first 1, the window 6 to 9 and the current
            // page as '#', and ends with an image link whose src is empty.
            p.CurrentPage = 11;
            Assert.Equal("1 6 7 8 9 #", Hrefs(p.Style_3()));
            Assert.EndsWith("<font class='c'>10</font></a><a><img src=\"\" border=\"0\" /></a>", p.Style_3());
            // At the clamped page TempletStyle keeps previous 9 but has no next link.
            Assert.Equal("9 6 7 8 9 #", Hrefs(p.TempletStyle()));
        }

        [Fact]
        public void ShowPageHtmlListsBlockOfFive()
        {
            // LinkUrl holds only the [PAGE] placeholder, so each href comes out as the bare page
            // number that Hrefs reads.
            Pager p = new Pager(120, 10, 7) { LinkUrl = "[PAGE]" };
            string s = p.showPage_Html();
            // Page 7 of 12 falls in the fixed block 6 to 10. The links are first 1, previous 6,
            // pages 6, 8, 9 and 10 (7 is shown unlinked in brackets), next 8 and last 12.
            Assert.Equal("1 6 6 8 9 10 8 12", Hrefs(s));
            Assert.Contains("12 页 当前第 7 页", s);
            Assert.Contains("[<font color='red'>7</font>]", s);
            Assert.Contains("title='下一页'>下一页</a>", s);
            p.CurrentPage = 13;
            // Page 13 is clamped to 12, and that block ends at the last page: first 1, previous 11
            // and page 11, with 12 left unlinked.
            Assert.Equal("1 11 11", Hrefs(p.showPage_Html()));
            p.CurrentPage = 1;
            // On page 1 the block is 1 to 5 with no first or previous link, then next 2 and last
            // 12.
            Assert.Equal("2 3 4 5 2 12", Hrefs(p.showPage_Html()));
            // With no items the HTML is empty.
            Assert.Equal("", new Pager(0, 10, 1).showPage_Html());
        }

        [Fact]
        public void ArticlePagerStylesClampAndMark()
        {
            ArticlePager a = new ArticlePager { LinkUrl = "7", pageName = "art", PageClass = "p" };
            // TempletStyle(2, 0) has 2 pages with page 0 current, read as page 1: the current page
            // as '#', page 2 and next 2.
            Assert.Equal("# 2 2", Hrefs(a.TempletStyle(2, 0)));
            // TempletStyle names its links news-7-N.html whatever pageName holds.
            Assert.Contains("<font color='red'>1</font></a><a href=\"news-7-2.html\">2</a>", a.TempletStyle(2, 0));
            // Page 7 of 5 is clamped to 5: previous 4, pages 1 to 4 and the current page as '#',
            // with no next link.
            Assert.Equal("4 1 2 3 4 #", Hrefs(a.TempletStyle(5, 7)));
            // ArticlePageStyle clamps page 9 of 2 to 2 and builds its links from pageName, as in
            // art-7-1.html; the current page gets the PageClass class.
            Assert.Equal("1 1 #", Hrefs(a.ArticlePageStyle(2, 9)));
            Assert.Contains("art-7-1.html\">1</a><a href='#' class='p'>2<", a.ArticlePageStyle(2, 9));
            // Zero pages produce no links.
            Assert.Equal("", Hrefs(a.ArticlePageStyle(0, 1)));
        }

        [Fact]
        public void DataCacheSetsReplacesExpiresAndRemoves()
        {
            // A second SetCache on the same key replaces the value, and MoveCache on a key already
            // gone does not throw.
            SetCache("k", "a");
            SetCache("k", "b");
            Assert.Equal("b", GetCache("k"));
            MoveCache("k");
            MoveCache("k");
            Assert.Null(GetCache("k"));
            // The entry gets an absolute expiry one second ahead with no sliding expiration, so
            // after a 1.5 second sleep it is gone.
            SetCache("a", 1, DateTime.Now.AddSeconds(1), Cache.NoSlidingExpiration);
            Assert.Equal(1, GetCache("a"));
            Thread.Sleep(1500);
            Assert.Null(GetCache("a"));
        }

        [Fact]
        public void Md5HashesFromPositionThenCloses()
        {
            // After one ReadByte the stream is positioned at "abc", and the hash covers only the
            // bytes from there on, giving the MD5 of "abc". A second call on the same stream
            // returns an empty string, as the expected text ends at the separator.
            MemoryStream m = new MemoryStream(Encoding.UTF8.GetBytes("xabc"));
            m.ReadByte();
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72|", GetMD5.GetMD5StringByStream(m) + "|" + GetMD5.GetMD5StringByStream(m));
        }

        /// <summary>
        /// Builds a table of string columns from comma lists. Values keep their spaces, so "2 ,b "
        /// stores "2 " and "b ".
        /// </summary>
        static DataTable Table(string columns, params string[] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in columns.Split(','))
                t.Columns.Add(c);
            foreach (string r in rows)
                t.Rows.Add(r.Split(','));
            return t;
        }

        static string Items(DropDownList d)
        {
            // Renders each item as text=value, with * before the ; when the item is selected.
            return string.Concat(d.Items.Cast<ListItem>().Select(i => i.Text + "=" + i.Value + (i.Selected ? "*;" : ";")));
        }

        [Fact]
        public void ListFillersFillAndSelect()
        {
            DataTable t = Table("ID,Name", "1,a", "2 ,b ");
            DataSet ds = new DataSet { Tables = { t } };
            DropDownList d = new DropDownList();
            // With a prompt the list starts with 请选择 plus the prompt and an empty value. Each row
            // then follows, with the second column as text and the first as value, spaces kept.
            IniDropDownList(d, ds, "X");
            Assert.Equal("请选择X=;a=1;b =2 ;", Items(d));
            // Value "2" still selects the item whose value is "2 ".
            IniDropForValue(d, "2");
            Assert.Equal("b ", d.SelectedItem.Text);
            // Selecting by text leaves just one item selected.
            IniDropForText(d, "a");
            Assert.Equal("请选择X=;a=1*;b =2 ;", Items(d));
            // Value " 1" matches nothing; afterwards no item is selected, the earlier selection
            // included.
            IniDropForValue(d, " 1");
            Assert.DoesNotContain("*", Items(d));
            // Without a prompt the items are replaced rather than appended, and no prompt item is
            // added.
            IniDropDownList(d, ds);
            Assert.Equal("a=1;b =2 ;", Items(d));
            // The DataSet overload of BindDropDownList takes both text and value from the first
            // column.
            BindDropDownList(d, ds, "X");
            Assert.Equal("请选择X=;1=1;2 =2 ;", Items(d));
            // The DataTable overload takes text from the second column, and the optional last
            // argument sets the prompt item's value.
            BindDropDownList(d, t, "X");
            Assert.Equal("请选择X=;a=1;b =2 ;", Items(d));
            BindDropDownList(d, t, "X", "0");
            Assert.Equal("请选择X=0;a=1;b =2 ;", Items(d));
        }

        [Fact]
        public void PagingButtonsMoveGridAndEnableButtons()
        {
            // Five rows in pages of two make three pages.
            DataView v = Table("ID", "1", "2", "3", "4", "5").DefaultView;
            GridView g = new GridView { AllowPaging = true, PageSize = 2, DataSource = v };
            g.DataBind();
            Label l = new Label { Text = "1" };
            LinkButton[] b = { new LinkButton(), new LinkButton(), new LinkButton(), new LinkButton() };
            // Each click runs the paging command and updates the four buttons. It returns the
            // label's page number, the first shown ID and the four Enabled flags as 1 or 0.
            Func<string, string> click = cmd =>
            {
                ButtonClickPage(l, g, v, cmd);
                ButtonPageEnabled(b[0], b[1], b[2], b[3], l, g);
                return l.Text + g.Rows[0].Cells[0].Text + string.Concat(b.Select(x => x.Enabled ? 1 : 0));
            };
            // Prev on page 1 stays there, with the first two buttons disabled.
            Assert.Equal("110011", click("Prev"));
            // Commands match without regard to case, and Next on the last page stays put.
            Assert.Equal("231111", click("next"));
            Assert.Equal("351100", click("LAST"));
            Assert.Equal("351100", click("Next"));
            Assert.Equal("231111", click("PREV"));
            Assert.Equal("110011", click("First"));
            g.PageSize = 10;
            // With one page of ten rows an unknown command leaves page 1, and every button is
            // disabled.
            Assert.Equal("110000", click("other"));
        }

        [Fact]
        public void BuildDropDownListIndentsTreeDepthFirst()
        {
            // Rows with SortParentID 0 are roots; A1 and A2 are children of A, and A1a is a child
            // of A1.
            DataTable t = Table("SortID,SortParentID,SortGradeID,SortName", "1,0,1,A", "2,1,2,A1", "3,2,3,A1a", "4,0,1,B", "5,1,2,A2");
            DropDownList d = new DropDownList();
            BuildDropDownList(d, 0, t, 1);
            // Children follow their parent depth first, in table order. Level 2 gets one
            // full-width space and └, level 3 two spaces, and each value is SortID.
            Assert.Equal("A=1;　└A1=2;　　└A1a=3;　└A2=5;B=4;", Items(d));
        }
    }
}
