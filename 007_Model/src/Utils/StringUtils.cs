namespace Model.Utils;

public static class StringUtils
{
    /// <summary>
    /// Puts port in place of the port of "scheme://host:port/path" (scheme and path optional), or
    /// adds it when the address has none; the rest stays as written.
    /// </summary>
    public static string AddressWithReplacedPort(string address, int port)
    {
        int schemeEnd = address.IndexOf("://");
        int hostStart = schemeEnd < 0 ? 0 : schemeEnd + 3;
        int hostEnd = address.IndexOf('/', hostStart);
        if (hostEnd < 0) hostEnd = address.Length;

        string host = address[hostStart..hostEnd];
        int colon = host.LastIndexOf(':');
        // A colon before the closing bracket of an IPv6 host is not a port separator.
        if (colon >= 0 && host.IndexOf(']', colon) < 0) host = host[..colon];

        return $"{address[..hostStart]}{host}:{port}{address[hostEnd..]}";
    }
}
