/*
 * Integration test that creates list items through the Lists web service, runs the sync program
 * under mono as a separate process, and then reads the resulting SQLite database through the
 * Schedule context. Post builds an UpdateListItems batch and returns the item ID, while Sync
 * starts the program, requires exit code 0 and returns the stored rows for one item. The database
 * is deleted first, so the first run begins without that file, and after an Update a second run
 * must still leave exactly one row for the item.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using GarviVel.SharePoint.Linq.Tools.Spml.WebServices;
using Mono.Data.Sqlite;
using SharePointListSync;
using Xunit;

// Runs the sync program against the stand-in site that stubs/site/start serves on 127.0.0.1:18080.
public class SyncTests
{
    private const string Site = "http://127.0.0.1:18080";
    /// <summary>
    /// The path climbs four directories from the test output folder to the program's Debug build,
    /// and Db is resolved in that same folder.
    /// </summary>
    private static readonly string Exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../SharePointListSync/bin/Debug/net48/SharePointListSync.exe"));
    private static readonly string Db = Path.Combine(Path.GetDirectoryName(Exe), "Schedule.db");
    private readonly Lists client = new Lists { Url = Site + "/_vti_bin/Lists.asmx" };

    // Posts one New or Update method and gives the item's ID.
    private int Post(string list, string cmd, string fields)
    {
        XmlDocument batch = new XmlDocument();
        // cmd and fields are joined into the batch text as they are, so fields must already be a
        // well-formed XML fragment.
        batch.LoadXml("<Batch><Method ID='1' Cmd='" + cmd + "'>" + fields + "</Method></Batch>");
        // The returned row is found by local name, which ignores its namespace, and its ows_ID
        // attribute holds the item ID.
        XmlElement row = (XmlElement)client.UpdateListItems(list, batch.DocumentElement).SelectSingleNode("//*[local-name()='row']");
        return int.Parse(row.GetAttribute("ows_ID"));
    }

    private static Schedule Open()
    {
        return new Schedule(new SqliteConnection("Data Source=" + Db));
    }

    private static ScheduleData[] Sync(int itemId)
    {
        // The quotes keep an executable path with spaces as one argument, and the site URL follows
        // as the second argument.
        Process sync = Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" " + Site) { UseShellExecute = false });
        sync.WaitForExit();
        Assert.Equal(0, sync.ExitCode);
        // AsEnumerable moves the ItemID filter into memory, and ToArray reads the rows before the
        // context is disposed.
        using (Schedule db = Open())
            return db.ScheduleData.AsEnumerable().Where(r => r.ItemID == itemId).ToArray();
    }

    [Fact]
    public void SyncCopiesTheListsAndUpdatesRowsOnTheNextRun()
    {
        File.Delete(Db);
        // Eight hex characters from a new GUID give each run its own resource alias.
        string alias = "r" + Guid.NewGuid().ToString("N").Substring(0, 8);
        int lead = Post("ResourceData", "New", "<Field Name='Title'>" + alias + "</Field>");
        int room = Post("RoomData", "New", "<Field Name='Title'>Hall 9</Field>");
        // Lookup fields use the "id;#text" form, so lead 7 with alias r1a2b3c4 is posted as
        // "7;#r1a2b3c4".
        int id = Post("MTC Engagements", "New", "<Field Name='Title'>Contoso</Field>" +
            "<Field Name='Engagement Type_de51a3e1'>POC</Field><Field Name='NDA Status_225eac68'>NDA + No Addendum</Field>" +
            "<Field Name='Lead Resource'>" + lead + ";#" + alias + "</Field><Field Name='Room 2'>" + room + ";#Hall 9</Field>" +
            "<Field Name='Start Date_10dd48a7'>2026-04-01 09:00:00</Field><Field Name='Start Date 2_8b73557'>2026-04-08 09:00:00</Field>" +
            "<Field Name='OO Received_492461f9'>1</Field><Field Name='InTool_673e4200'>0</Field><Field Name='WorkspaceLink'>ws</Field>");

        ScheduleData row = Sync(id).Single();
        Assert.Equal("Contoso", row.Customer);
        Assert.Equal("POC", row.EngagementTpe);
        // "NDA + No Addendum" is expected back as "NDANoAddendum", and fields never posted, such
        // as Second and Room, must be null.
        Assert.Equal("NDANoAddendum", row.NDSStatus);
        Assert.Equal(alias, row.Lead);
        Assert.Null(row.Second);
        Assert.Equal("Hall 9", row.Room2);
        Assert.Null(row.Room);
        Assert.Equal(new DateTime(2026, 4, 1, 9, 0, 0), row.StartDate);
        Assert.Equal(new DateTime(2026, 4, 8, 9, 0, 0), row.StartDt2);
        Assert.Null(row.EndDate);
        Assert.Equal((byte?)1, row.OORecd);
        Assert.Equal((byte?)0, row.InTool);
        Assert.Null(row.TEQRecd);
        Assert.Equal("ws", row.WorkspaceLink);
        Assert.NotNull(row.UpdatedOn);
        using (Schedule db = Open())
        {
            Assert.Equal(alias, db.Resources.AsEnumerable().Single(r => r.ResId == lead).ResourceAlias);
            Assert.Equal("Hall 9", db.Rooms.AsEnumerable().Single(r => r.RoomId == room).RoomDesc);
        }

        // Update finds the item by its ID field, and the next Sync must show the new Title and
        // Status on the same single row.
        Post("MTC Engagements", "Update", "<Field Name='ID'>" + id + "</Field><Field Name='Title'>Contoso Ltd</Field><Field Name='Status_0bc9ea27'>Confirmed</Field>");
        row = Sync(id).Single();
        Assert.Equal("Contoso Ltd", row.Customer);
        Assert.Equal("Confirmed", row.Status);
    }
}
