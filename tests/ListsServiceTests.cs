using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using GarviVel.SharePoint.Linq.Tools.Spml.WebServices;
using SharePointListSync;
using Xunit;

// Against the stand-in site that stubs/site/start serves on 127.0.0.1:18080.
public class ListsServiceTests
{
    private const string Site = "http://127.0.0.1:18080";
    /// <summary>
    /// The new list starts empty, so the first items get IDs 1 and 2.
    /// </summary>
    private readonly string list = "Test " + Guid.NewGuid().ToString("N");

    private static Lists Client(string site = Site)
    {
        return new Lists { Url = site + "/_vti_bin/Lists.asmx" };
    }

    private static XmlElement Xml(string xml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(xml);
        return doc.DocumentElement;
    }

    // Starts an async call and waits for its Completed event (raised on a pool thread).
    private static T Completed<T>(Action<Action<T>> call) where T : class
    {
        T args = null;
        // args is set before Set, and Wait returns only after Set, so the test thread sees the
        // value. The 60-second bound makes a missing event fail the assertion rather than hang the
        // test.
        ManualResetEventSlim done = new ManualResetEventSlim();
        call(e => { args = e; done.Set(); });
        Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
        return args;
    }

    private static XmlNamespaceManager Ns(XmlNode node)
    {
        // The manager must share the reply's NameTable. XPath needs the z and rs prefixes even
        // though the rows use the plain "#RowsetSchema" URI.
        XmlNamespaceManager ns = new XmlNamespaceManager(node.OwnerDocument.NameTable);
        ns.AddNamespace("z", "#RowsetSchema");
        ns.AddNamespace("rs", "urn:schemas-microsoft-com:rowset");
        return ns;
    }

    [Fact]
    public void UpdateListItemsAsyncAddsItemsAndItsCompletedEventHoldsTheirRows()
    {
        Lists client = Client();
        UpdateListItemsCompletedEventArgs e = Completed<UpdateListItemsCompletedEventArgs>(done =>
        {
            client.UpdateListItemsCompleted += (s, a) => done(a);
            // "state" is handed back in the event's UserState.
            client.UpdateListItemsAsync(list, Xml("<Batch OnError='Continue'>" +
                "<Method ID='1' Cmd='New'><Field Name='Title'>first</Field><Field Name='Start Date'>2026-01-02 03:04:05</Field></Method>" +
                "<Method ID='2' Cmd='New'><Field Name='Title'>second</Field></Method></Batch>"), "state");
        });

        Assert.Null(e.Error);
        Assert.Equal("state", e.UserState);
        // Result carries no namespace, so the path needs no prefix.
        XmlNodeList results = e.Result.SelectNodes("//Result", Ns(e.Result));
        Assert.Equal(new[] { "1,New", "2,New" }, results.Cast<XmlElement>().Select(r => r.GetAttribute("ID")));
        Assert.Equal("0x00000000", results[0].SelectSingleNode("ErrorCode").InnerText);
        XmlElement row = (XmlElement)results[1].SelectSingleNode("z:row", Ns(e.Result));
        // In the fresh list, the second New gets ID 2.
        Assert.Equal("2", row.GetAttribute("ows_ID"));
        Assert.Equal("second", row.GetAttribute("ows_Title"));

        XmlNode items = client.GetListItems(list, null, null, null, null, null, null);
        XmlElement data = (XmlElement)items.SelectSingleNode("//rs:data", Ns(items));
        Assert.Equal("2", data.GetAttribute("ItemCount"));
        // The field name "Start Date" is written as the attribute ows_Start_x0020_Date, because
        // the space is encoded by XmlConvert.EncodeLocalName.
        Assert.Equal("2026-01-02 03:04:05", ((XmlElement)data.FirstChild).GetAttribute("ows_Start_x0020_Date"));
    }

    [Fact]
    public void UpdateListItemsUpdatesAndDeletesByIDAndReportsAMissingItem()
    {
        Lists client = Client();
        // The Methods run in order within one batch: 3 updates item 1, created by 1; 4 deletes
        // item 2; and 5 targets ID 9, which does not exist.
        XmlNode reply = client.UpdateListItems(list, Xml("<Batch>" +
            "<Method ID='1' Cmd='New'><Field Name='Title'>a</Field></Method>" +
            "<Method ID='2' Cmd='New'><Field Name='Title'>b</Field></Method>" +
            "<Method ID='3' Cmd='Update'><Field Name='ID'>1</Field><Field Name='Title'>a2</Field></Method>" +
            "<Method ID='4' Cmd='Delete'><Field Name='ID'>2</Field></Method>" +
            "<Method ID='5' Cmd='Update'><Field Name='ID'>9</Field><Field Name='Title'>x</Field></Method></Batch>"));

        // Only method 5 fails, and the methods before it still report success.
        Assert.Equal(new[] { "0x00000000", "0x00000000", "0x00000000", "0x00000000", "0x81020016" },
            reply.SelectNodes("//ErrorCode").Cast<XmlNode>().Select(n => n.InnerText));
        XmlNode items = client.GetListItems(list, null, null, null, null, null, null);
        XmlElement row = (XmlElement)items.SelectSingleNode("//z:row", Ns(items));
        Assert.Equal("1", row.GetAttribute("ows_ID"));
        Assert.Equal("a2", row.GetAttribute("ows_Title"));
        // Creating the item and updating it once leaves its version at 2.0.
        Assert.Equal("2.0", row.GetAttribute("ows__UIVersionString"));
        // Item 2 was deleted, so item 1 is the only row.
        Assert.Null(row.NextSibling);
    }

    [Fact]
    public void UpdateListAsyncAndUpdateContentTypesXmlDocumentAsyncCompleteWithTheServiceReply()
    {
        Lists client = Client();
        UpdateListCompletedEventArgs updated = Completed<UpdateListCompletedEventArgs>(done =>
        {
            client.UpdateListCompleted += (s, a) => done(a);
            // The Description attribute becomes a list property, and each Field element under
            // newFields is kept as a field schema.
            client.UpdateListAsync(list, Xml("<List Description='rooms' />"),
                Xml("<Fields><Method ID='1'><Field Type='Text' Name='Floor' DisplayName='Floor' /></Method></Fields>"), null, null, null);
        });
        UpdateContentTypesXmlDocumentCompletedEventArgs kept = Completed<UpdateContentTypesXmlDocumentCompletedEventArgs>(done =>
        {
            client.UpdateContentTypesXmlDocumentCompleted += (s, a) => done(a);
            client.UpdateContentTypesXmlDocumentAsync(list, Xml("<ContentTypes xmlns='urn:test' />"));
        });

        XmlElement properties = (XmlElement)updated.Result;
        // The reply's Title is the list name, and every stored property is copied onto the reply
        // as an attribute.
        Assert.Equal(list, properties.GetAttribute("Title"));
        Assert.Equal("rooms", properties.GetAttribute("Description"));
        // The stored field schema comes back as a Field element under Fields.
        Assert.Equal("Floor", ((XmlElement)properties.SelectSingleNode("Fields/Field")).GetAttribute("Name"));
        Assert.Equal("Success", kept.Result.LocalName);
    }

    [Fact]
    public void ACallToAPortWhereNothingListensGivesErrorAndResultThrows()
    {
        // Nothing listens on port 1, so the call fails in transport before any SOAP reply.
        Lists client = Client("http://127.0.0.1:1");
        UpdateListItemsCompletedEventArgs e = Completed<UpdateListItemsCompletedEventArgs>(done =>
        {
            client.UpdateListItemsCompleted += (s, a) => done(a);
            client.UpdateListItemsAsync(list, Xml("<Batch />"));
        });

        Assert.IsType<System.Net.WebException>(e.Error);
        // The Result getter rethrows the stored error wrapped in a TargetInvocationException.
        Assert.Throws<TargetInvocationException>(() => e.Result);
    }

    [Fact]
    public void TheDataContextReadsWhatUpdateListItemsWrote()
    {
        Lists client = Client();
        // Unique alias and customer values let Single find this test's engagement among the site's
        // sample items.
        string alias = "res" + Guid.NewGuid().ToString("N"), customer = "cust" + Guid.NewGuid().ToString("N");
        XmlNode added = client.UpdateListItems("ResourceData", Xml("<Batch><Method ID='1' Cmd='New'><Field Name='Title'>" + alias + "</Field></Method></Batch>"));
        // The new ResourceData item's ID comes from the returned row and is used in the
        // "id;#alias" lookup below.
        string id = ((XmlElement)added.SelectSingleNode("//z:row", Ns(added))).GetAttribute("ows_ID");
        client.UpdateListItems("MTC Engagements", Xml("<Batch><Method ID='1' Cmd='New'><Field Name='Title'>" + customer + "</Field>" +
            "<Field Name='Status_0bc9ea27'>Postponed (Waiting for Dates)</Field><Field Name='Lead Resource'>" + id + ";#" + alias + "</Field></Method></Batch>"));

        MTCEngagement engagement = new ScheduleDataSharePointDataContext(new Uri(Site)).MTCEngagements.Single(m => m.Customer == customer);
        // Takes its items out again, so that the sample items stay the lists' only ones for the other tests.
        client.UpdateListItems("MTC Engagements", Xml("<Batch><Method ID='1' Cmd='Delete'><Field Name='ID'>" + engagement.ID + "</Field></Method></Batch>"));
        client.UpdateListItems("ResourceData", Xml("<Batch><Method ID='1' Cmd='Delete'><Field Name='ID'>" + id + "</Field></Method></Batch>"));

        // The choice text with parentheses maps to the PostponedWaitingForDates member.
        Assert.Equal(Status0bc9ea27.PostponedWaitingForDates, engagement.Status);
        var lead = engagement.Lead;
        Assert.Equal(alias, lead.ResourceAlias);
        // The lookup's ID is the one UpdateListItems reported for the new resource.
        Assert.Equal(int.Parse(id), lead.ID);
    }
}
