/*
 * Fills the in-memory SharePoint lists and reads them back through
 * ScheduleInfoSharePointDataContext, checking how stored text, booleans, dates, choices and
 * "id;#text" lookups become typed properties. Add writes name and value pairs to a new item and
 * returns its ID. Lookups to ResourceData and RoomData need that ID in their value. Values that
 * are empty or point to a deleted item leave the property null.
 */
using System;
using System.Linq;
using Microsoft.SharePoint;
using SharePointListSync;
using Xunit;

public class ListQueryTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own site URL and lists, and
    /// MTCEngagements.Single sees only that test's item.
    /// </summary>
    private readonly SPSite site = new SPSite("http://listquery.test/" + Guid.NewGuid().ToString("N"));

    private int Add(string list, params object[] fieldValues)
    {
        SPListItem item = site.OpenWeb().Lists[list].Items.Add();
        for (int i = 0; i < fieldValues.Length; i += 2)
            item[(string)fieldValues[i]] = fieldValues[i + 1];
        item.Update();
        return item.ID;
    }

    [Fact]
    public void MTCEngagementsAreFilledFromTheListItems()
    {
        Add("ResourceData", "Title", "alice");
        int bob = Add("ResourceData", "Title", "bob");
        int lab = Add("RoomData", "Title", "Lab A");
        // The lookups are written as "id;#text" using the IDs Add returned. InTool is the text
        // "0", and the second start date is a string rather than a DateTime.
        int id = Add("MTC Engagements", "Title", "Contoso", "Internal Call Happen", true, "InTool_673e4200", "0",
            "Start Date_10dd48a7", new DateTime(2024, 5, 1, 9, 30, 0), "Start Date 2_8b73557", "2024-05-03",
            "NDA Status_225eac68", "NDA + Addendum", "Status_0bc9ea27", "Confirmed",
            "Lead Resource", bob + ";#bob", "Room", lab + ";#Lab A");

        var engagement = new ScheduleInfoSharePointDataContext(site).MTCEngagements.Single();

        Assert.Equal(id, engagement.ID);
        Assert.Equal("Contoso", engagement.Customer);
        Assert.True(engagement.IntCall);
        // The text "0" is read as false.
        Assert.False(engagement.InTool);
        Assert.Equal(new DateTime(2024, 5, 1, 9, 30, 0), engagement.StartDt);
        Assert.Equal(new DateTime(2024, 5, 3), engagement.StartDt2);
        Assert.Null(engagement.EndDate);
        Assert.NotNull(engagement.Modified);
        // One Update after Add leaves the version at 1.0.
        Assert.Equal("1.0", engagement.Version);
        Assert.Equal(NDAStatus225eac68.NDAAddendum, engagement.NDAStat);
        Assert.Equal(Status0bc9ea27.Confirmed, engagement.Status);
        Assert.Equal(bob, engagement.Lead.ID);
        Assert.Equal("bob", engagement.Lead.Alias);
        Assert.Equal("Lab A", engagement.Rm.Room);
        // Rm2 was never set, so it stays null like EndDate.
        Assert.Null(engagement.Rm2);
    }

    [Fact]
    public void EmptyOrDanglingValuesLeaveTheFieldAtItsDefault()
    {
        int gone = Add("RoomData", "Title", "Closed");
        // The room is deleted so that the Room lookup below points to an ID that no longer exists.
        site.OpenWeb().Lists["RoomData"].GetItemById(gone).Delete();
        Add("MTC Engagements", "Title", "Fabrikam", "Lead Resource", "", "Internal Call Happen", "", "Room", gone + ";#Closed");

        var engagement = new ScheduleInfoSharePointDataContext(site).MTCEngagements.Single();

        // An empty lookup value gives a null Lead rather than an item.
        Assert.Null(engagement.Lead);
        // IntCall is nullable, and "" leaves it null instead of false.
        Assert.Null(engagement.IntCall);
        Assert.Null(engagement.Rm);
    }
}
