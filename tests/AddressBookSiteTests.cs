/*
 * Exercises the address book pages over HTTP and calls the Export helpers directly. It checks the
 * host page's user array and web parts, and the export page's postbacks through the column picker
 * to the downloaded workbook. OpenExportPage loads the page into page. Each PostBack takes its
 * view state and event validation from page, posts the fixed dialog value Args, and replaces page
 * only when HTML comes back. A test must therefore open the page first, and its postbacks build on
 * one another in order. Options reads a picker list from page, and Rows turns a workbook into
 * comparable strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Telnenor.ActiveDirectoryLDAP;
using Xunit;

// Against the stand-in site that stubs/site/start serves on 127.0.0.1:18080, its directory loaded with tests/users.ldif.
public class AddressBookSiteTests
{
    private const string Site = "http://127.0.0.1:18080";
    /// <summary>
    /// The dialog value holds one bracketed record per row and one parenthesized value per cell,
    /// and the first record is the header. Bruno's "()" is an empty mail.
    /// </summary>
    private const string Args = "[(Name)(Mail)(Phone)][(Anna Rossi)(anna@example.com)(11)][(Bruno Sala)()(22)]";
    private readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(120) };
    private string page;

    // Opens the export page as the dialog's iframe does (retriveData() copies the args into hiddenField).
    private void OpenExportPage()
    {
        page = http.GetStringAsync(Site + "/_layouts/exportPage.aspx").Result;
    }

    // Posts the page back as __doPostBack(target, '') does, with the fields of the last page and the given ones.
    private HttpResponseMessage PostBack(string target, params string[] fields)
    {
        var form = new List<KeyValuePair<string, string>>();
        foreach (string name in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            form.Add(Pair(name, Regex.Match(page, "name=\"" + name + "\" id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value));
        form.Add(Pair("__EVENTTARGET", target));
        form.Add(Pair("__EVENTARGUMENT", ""));
        // hiddenField is sent with every postback, as the dialog's retriveData() fills it, because
        // the export and the picker read the columns from it.
        form.Add(Pair("hiddenField", Args));
        // The extra fields come as name, value pairs, so an odd count would index past the end of
        // fields.
        for (int i = 0; i < fields.Length; i += 2)
            form.Add(Pair(fields[i], fields[i + 1]));
        HttpResponseMessage response = http.PostAsync(Site + "/_layouts/exportPage.aspx", new FormUrlEncodedContent(form)).Result;
        // Only an HTML reply replaces page. An xls download therefore leaves the last form's view
        // state for the next postback, as the tests that post again after an export need.
        if (response.Content.Headers.ContentType.MediaType == "text/html")
            page = response.Content.ReadAsStringAsync().Result;
        return response;
    }

    private static KeyValuePair<string, string> Pair(string name, string value)
    {
        return new KeyValuePair<string, string>(name, value);
    }

    private string[] Options(string list)
    {
        // "mcp\\$" matches the picker's naming prefix literally. Singleline lets .*? cross lines,
        // and laziness stops at the first </select>. A missing list gives "" and so no options.
        string select = Regex.Match(page, "<select name=\"mcp\\$" + list + "\".*?</select>", RegexOptions.Singleline).Value;
        // Gives the options' texts in page order. Their numeric values are not returned.
        return Regex.Matches(select, "<option value=\"\\d+\">([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
    }

    // The rows of the sheet, each as its cells' text joined by '|' ("" for a missing row).
    private static string[] Rows(ISheet sheet)
    {
        // LastRowNum is zero-based, hence the + 1. A row that was never created, such as the empty
        // row 1 of an export, comes back as "".
        return Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i) == null ? ""
            : string.Join("|", sheet.GetRow(i).Cells.Select(c => c.StringCellValue))).ToArray();
    }

    private static string[] Rows(HttpResponseMessage response)
    {
        // The type is checked first so that an HTML error page fails here and not inside
        // HSSFWorkbook. The sheet is looked up by its name.
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        using (Stream xls = response.Content.ReadAsStreamAsync().Result)
            return Rows(new HSSFWorkbook(xls).GetSheet("User Accounts"));
    }

    [Fact]
    public void HostPage_holds_the_directory_users_and_both_web_parts()
    {
        string host = http.GetStringAsync(Site + "/default.aspx").Result;

        // Zoe's quotes appear escaped inside the script string, and Bruno's missing mail is
        // written as "".
        Assert.Contains("var mydata = [{Name: \"Anna Rossi\", Mail: \"anna@example.com\"},{Name: \"Bruno Sala\", Mail: \"\"},"
            + "{Name: \"Zoe \\\"Z\\\" Neri\", Mail: \"zoe@example.com\"}];", host);
        Assert.Contains("id=\"rubricaFilterBox\"", host);
        Assert.Contains("<script type=\"text/javascript\" src=\"/_layouts/sp.js\"></script>", host);
        Assert.Contains("SP.UI.ModalDialog.showModalDialog({ url: '/_layouts/exportPage.aspx'", host);
    }

    [Fact]
    public void Export_downloads_every_column_of_the_dialog_value()
    {
        OpenExportPage();
        HttpResponseMessage response = PostBack("exportButton");

        // The name uses the current culture's short date with '/' turned into '-', e.g. 5/1/2024
        // gives MembershipExport-5-1-2024.xls.
        Assert.Equal(string.Format("MembershipExport-{0:d}.xls", DateTime.Now).Replace("/", "-"),
            response.Content.Headers.ContentDisposition.FileName);
        // The "" is row 1, which the export leaves empty between the header and the data.
        Assert.Equal(new[] { "Name|Mail|Phone", "", "Anna Rossi|anna@example.com|11", "Bruno Sala||22" }, Rows(response));
    }

    [Fact]
    public void AdvancedSearch_fills_the_picker_and_Export_writes_only_the_included_columns()
    {
        OpenExportPage();
        // The picker is not rendered until the advancedSearch postback.
        Assert.DoesNotContain("mcp$IncludeList", page);

        PostBack("advancedSearch");
        Assert.Equal(new[] { "Name", "Mail", "Phone" }, Options("IncludeList"));
        Assert.Empty(Options("ExcludeList"));

        // Selects the option with value 1, Mail, and moves it to ExcludeList.
        PostBack("mcp$RemoveButton", "mcp$IncludeList", "1");
        Assert.Equal(new[] { "Name", "Phone" }, Options("IncludeList"));
        Assert.Equal(new[] { "Mail" }, Options("ExcludeList"));

        Assert.Equal(new[] { "Name|Phone", "", "Anna Rossi|11", "Bruno Sala|22" }, Rows(PostBack("exportButton")));
    }

    [Fact]
    public void Picker_moves_keep_their_order_Export_keeps_the_header_order_and_AdvancedSearch_starts_again()
    {
        OpenExportPage();
        PostBack("advancedSearch");

        // Both selected options, Name and Phone, move together and keep their relative order.
        PostBack("mcp$RemoveButton", "mcp$IncludeList", "0", "mcp$IncludeList", "2");
        Assert.Equal(new[] { "Name", "Phone" }, Options("ExcludeList"));
        Assert.Equal(new[] { "Mail" }, Options("IncludeList"));

        // A moved column goes to the top of the other list, yet the sheet follows the header's order.
        PostBack("mcp$AddButton", "mcp$ExcludeList", "2");
        // The option value is the column's index in the header, not its position in the list.
        // Phone is second in ExcludeList, yet value "2" selects it and puts it at the top of
        // IncludeList.
        Assert.Equal(new[] { "Phone", "Mail" }, Options("IncludeList"));
        // Bruno's empty mail leaves an empty first cell, hence "|22".
        Assert.Equal(new[] { "Mail|Phone", "", "anna@example.com|11", "|22" }, Rows(PostBack("exportButton")));

        // A new advancedSearch rebuilds the picker from the header and drops the earlier moves.
        PostBack("advancedSearch");
        Assert.Equal(new[] { "Name", "Mail", "Phone" }, Options("IncludeList"));
        Assert.Empty(Options("ExcludeList"));
    }

    [Fact]
    public void GetHeadColumns_reads_only_the_first_record_empty_names_included()
    {
        // The "()" cell yields an empty column name, and the second record is not read.
        Assert.Equal(new object[] { "Name", "" }, Export.getHeadColumns("[(Name)()][(a)(b)]").ToArray());
    }

    [Fact]
    public void GetWorkbook_writes_the_chosen_columns_from_the_left_leaving_row_1_empty()
    {
        // Text after the last ']' is no row.
        ISheet sheet = Export.getWorkbook("[(Name)(Mail)][(a)(b)][(c)(d)]x", new ArrayList { 1 }).GetSheetAt(0);
        Assert.Equal("User Accounts", sheet.SheetName);
        Assert.Equal(new[] { "Mail", "", "b", "d" }, Rows(sheet));

        // A header-only value yields a single row, with no empty row 1 after it.
        Assert.Equal(new[] { "Name|Mail" }, Rows(Export.getWorkbook("[(Name)(Mail)]", new ArrayList { 0, 1 }).GetSheetAt(0)));

        // The advanced search sends values percent-encoded, as a name with parentheses needs.
        Assert.Equal(new[] { "Name", "", "Luca Verdi (EXT)" }, Rows(Export.getWorkbook("[(Name)][(Luca%20Verdi%20%28EXT%29)]", new ArrayList { 0 }).GetSheetAt(0)));
    }
}
