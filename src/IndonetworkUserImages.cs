/*
 * Describes one image record by a text external identifier, a numeric id, an integer height and a
 * URL, alongside parameterless static methods that each return a constant string literal. The
 * properties are plain storage with no checks, and the static methods read none of them.
 */
namespace Obsalin;

public class IndonetworkUserImages
{
    /// <summary>
    /// Kept separately from the numeric id; nothing here keeps the two consistent or requires
    /// either to be set.
    /// </summary>
    public string external_id { get; set; }

    /// <summary>
    /// An unset height reads as 0, which cannot be told apart from an explicit 0, and negative
    /// values are not rejected.
    /// </summary>
    public int height { get; set; }

    /// <summary>
    /// A long holds ids past the int range; like height, an unset id reads as 0.
    /// </summary>
    public long id { get; set; }

    /// <summary>
    /// Stored as given, with no URI parsing, so a relative or malformed address passes through and
    /// an unset one is null.
    /// </summary>
    public string url { get; set; }

    /// <summary>
    /// Returns an interned literal, so every call gives the same string instance and depends on no
    /// image property.
    /// </summary>
    public static string e9ec89aac8c94eb6f5f1df7d2b1698a5()
    {
        return "w7w5c8e924187aa839418d31676b7f5d";
    }

    public static string wf504688f8997ace0w0w7baw2e172696()
    {
        return "dd0141e85aa8715c6cde1af042582488";
    }

    public static string ae616572ffec40dca6e62b90ecb81128()
    {
        return "a66a56a9fa1523518ec9dcd153a9426c";
    }

    public static string c1f7507709488afccdea58fd765ace07()
    {
        return "wfdbe0e38ec78a330cbbb066aa3a2772";
    }

    public static string f1cbb5801e1f66ff2579515d65578a8b()
    {
        return "dfae87da92f37ee59aba99082d660d30";
    }

    public static string w1wf96f8f80af9ce9c05821cd06be4a9()
    {
        return "wdw302d9b0f3b1a1e32220a943w7c003";
    }

    public static string w5f73cbec31fd28715b8f4d16wd46ed5()
    {
        return "w440b204dw9b233048a7c94f9adbb7wf";
    }

    public static string b36aff745e7e7b9b74d1866b99418485()
    {
        return "wc6a5abb213f8328fee2169d13994b1a";
    }

    public static string d086e0ba8760f6c0c9856a7610b957e5()
    {
        return "wc8weae73we184b1a532233f7f5c7539";
    }

    public static string w13e46623bw2400648a8b92ew926291c()
    {
        return "wb2eefa21be62dcw7caf2b0fe2e9w161";
    }

    public static string w32c8df8fbw7a4ef756fcw7567we8b4c()
    {
        return "c923d09f384cb407521bc6ef7ed1c3ab";
    }

    public static string wb0dd741e86w98wcd8w77w68591f71a4()
    {
        return "wfca37ee95db4dceacfb76526396f91w";
    }

    public static string w8aa4904b043we1w571ccdc04b090119()
    {
        return "e641ee4201a4b19fe7aa35b2bd5a2f87";
    }

    public static string a4a081a68a9e7bf138a5be7cf4aad175()
    {
        return "fe23249e13a4a3a690bea1d5795fa1c5";
    }

    public static string ww88399cwd5aa44329fd89c7c8wa53c5()
    {
        return "c7097946c44bfbb0be2dc32d18d41797";
    }

    public static string a53852a63930e9a38b3f1365c605eedb()
    {
        return "a39c83d8fced61b8189afca33c879aff";
    }

    public static string d82fe53f50b22cfe8fd2d5eceb0a8472()
    {
        return "bb7036555203ba1a9f79914a588315b5";
    }

    /// <summary>
    /// Last constant method; none of these methods depends on another, so their order carries no
    /// meaning.
    /// </summary>
    public static string aac0a1fb6de8f50576b687868c86c012()
    {
        return "w531a829ba7bcd02530043cww2dw577a";
    }
}
