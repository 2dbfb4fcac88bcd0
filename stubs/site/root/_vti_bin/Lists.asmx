<%@ WebService Language="C#" Class="SharePointSite.Lists, SharePointSite" %>
