/*
 * Reads the test directory through the LDAP helpers and through a LINQ DirectorySource rooted at
 * the configured LdapRoot. The tests check the user sorting, the null for a missing mail, and the
 * script array text. They also check which Where expressions can be turned into an LDAP filter.
 */
using System;
using System.Configuration;
using System.DirectoryServices;
using System.Linq;
using GarviVel.DirectoryServices.Linq;
using Telnenor.ActiveDirectoryLDAP;
using Xunit;

// Needs slapd on 127.0.0.1:18082 with tests/users.ldif (tests/run starts it).
public class DirectoryTests
{
    private static IQueryable<User> Users()
    {
        return new DirectorySource<User>(new DirectoryEntry(ConfigurationManager.AppSettings["LdapRoot"]), SearchScope.Subtree);
    }

    [Fact]
    public void GetADUsers_gives_the_people_sorted_by_name_with_null_for_a_missing_mail()
    {
        var users = LDAP.GetADUsers().ToList();

        Assert.Equal(new[] { "Anna Rossi", "Bruno Sala", "Zoe \"Z\" Neri" }, users.Select(u => u.Name));
        Assert.Equal(new[] { "anna@example.com", null, "zoe@example.com" }, users.Select(u => u.Mail));
    }

    [Fact]
    public void ObtainStringValuesFromIEnumerable_writes_the_users_as_a_script_array()
    {
        Assert.Equal("var mydata = [{Name: \"Anna Rossi\", Mail: \"anna@example.com\"},{Name: \"Bruno Sala\", Mail: \"\"},"
            + "{Name: \"Zoe \\\"Z\\\" Neri\", Mail: \"zoe@example.com\"}];", LDAP.ObtainStringValuesFromIEnumerable(LDAP.GetADUsers()));
        // An empty sequence still gives a complete statement with an empty array.
        Assert.Equal("var mydata = [];", LDAP.ObtainStringValuesFromIEnumerable(Users().Where(u => u.Name == "Nobody")));
    }

    [Fact]
    public void Where_becomes_a_filter_of_equalities_joined_by_and()
    {
        // '*' passes through as a wildcard. Name "*a*" matches Anna and Bruno, and Mail "*" keeps
        // only entries that have a mail, so Bruno drops out.
        Assert.Equal(new[] { "Anna Rossi" }, Users().Where(u => u.Name == "*a*" && u.Mail == "*").ToList().Select(u => u.Name));
        // The filter's specials other than '*' are escaped: no match rather than a bad filter.
        Assert.Empty(Users().Where(u => u.Name == "Anna (R)\\").ToList());
        // The != expression is not translated. The exception comes when ToList enumerates the
        // query, not when Where is called.
        Assert.Throws<NotSupportedException>(() => Users().Where(u => u.Name != "Anna Rossi").ToList());
    }
}
