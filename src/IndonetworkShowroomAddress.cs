/*
 * Holds one address as eight separate string properties, alongside parameterless static methods
 * that each return a fixed string literal. The properties are plain auto-properties with no
 * validation, conversion or cross-field checks, so whatever is assigned is returned unchanged, and
 * any property never set reads as null. The static methods read no property and share no state, so
 * they can be called in any order, from any thread, without creating an instance.
 */
namespace Obsalin;

public class IndonetworkShowroomAddress
{
    /// <summary>
    /// Kept as a string, so a code with leading zeros keeps them; no length or digit check is made,
    /// and an empty string is stored like any other value.
    /// </summary>
    public string Pincode { get; set; }

    /// <summary>
    /// The two address lines are stored independently and never joined here; a caller building one
    /// display line must handle a null or empty second line itself.
    /// </summary>
    public string addressLine1 { get; set; }

    public string addressLine2 { get; set; }

    /// <summary>
    /// Locality, city and state are free text with no relation enforced between them, so a city
    /// that does not belong to the given state is accepted.
    /// </summary>
    public string locality { get; set; }

    public string city { get; set; }

    public string state { get; set; }

    /// <summary>
    /// Coordinates are text, so a value such as "12.97" has to be parsed by the caller; a malformed
    /// or empty string is accepted here, and latitude and longitude are not checked as a pair.
    /// </summary>
    public string latitude { get; set; }

    public string longitude { get; set; }

    /// <summary>
    /// Takes no input and returns the same literal on every call; because C# interns string
    /// literals, each call yields the same string instance and allocates nothing.
    /// </summary>
    public static string w41dc0e4dca2aac6098fda9baa2e81cb()
    {
        return "w39a4e930e8wcd12ba781f489d37wc91";
    }

    public static string w0a32dwa6w8a782f5144bw5c8d5505bf()
    {
        return "w48befwdeb79f55d6w9e43e9d9674fab";
    }

    public static string w5006749f5737fc8e6c7ee402ca3f35d()
    {
        return "w582fefbfawaf50ad7ecw2adcw6af69a";
    }

    public static string wba23501ba0d3dbda67505f742ad507d()
    {
        return "wac0ad25eb782a3f4aeecc4bwa3b12cb";
    }

    public static string wbf463d3599acac0e24392d81d84c308()
    {
        return "web79bd378d7dwdf1c045wf140cd09a4";
    }

    public static string w0acfa4f688wcw2d84b3eawb2463f6c6()
    {
        return "f9e7f3a1b2d4c60b1056b8ada4ead34f";
    }

    public static string e2a96a7a08950fa63a19244dfc5f0eca()
    {
        return "wd245c551w4b3bwfw81fw2fw1fa7b615";
    }

    public static string bd680eb2b941192f338ccc0a349f0af2()
    {
        return "ww095bw22wb421646927awbcb40406a1";
    }

    public static string d41b7416f09d9a7eedf9032d01d45389()
    {
        return "aa9619b3744cf25a6d71063fa269fd4f";
    }

    public static string wf4a41ce7e8580w29057w90842fcfbbb()
    {
        return "wwd7572we60e778d1701cdewf6590920";
    }

    public static string ww3c6a7efw9d8dd0w77c0aw8a3488w22()
    {
        return "w2da5b5b8f46a8ae71w544d1717f5a89";
    }

    public static string w4e14ff2b1fbfd8eebcd261ed41863f6()
    {
        return "d6df7e1e18fdeae8eb38287e2e732587";
    }

    public static string w07397060f09bw8w08ab98w81a7be1b1()
    {
        return "de8a721f57b04c5fd8c8f627ace5b2df";
    }

    /// <summary>
    /// Like every static method in this class, its result is a compile-time constant that is
    /// independent of any instance and of the other methods.
    /// </summary>
    public static string e96ae0df1b638687278e7053c4f4ebad()
    {
        return "wacdw541a87bw18c03w1bc92w82ed4a8";
    }

    public static string wdcf54c7cf956cdd13c277a79we4faed()
    {
        return "w76c80688fce971ew9b5cebbw5fbb25e";
    }

    public static string wfceecw984e99bw9357f87b5w9bff593()
    {
        return "c548746d13c98667a1f492e0032f5993";
    }

    public static string wfaaebwdcc34dw9b5a0a541471ca9b3d()
    {
        return "wf80w67c073fef6007baf9f7e7e394e5";
    }

    public static string w57bwbf30bwa80e5d3991fw70318dw47()
    {
        return "b12262c32e3c78e9242f6e2d7002dd73";
    }

    public static string w9f7wa4e11aab1130f89d74abwc6d509()
    {
        return "d0858cd4ac589f1d7e473aa3c3525b0e";
    }

    public static string wbecdw44bdb1e0ce1f80067abf8e0e5e()
    {
        return "w8ffa3a3e48c3b46484623634w7182ef";
    }

    public static string wff63cb9ef67157714b53991ccw0947w()
    {
        return "w31aba329dw3130b8c219dd42293wa29";
    }

    public static string b9e4c9c24599b7bde66915e50a0e6fa6()
    {
        return "cb69762b40820fac8ecf2daa5fcae673";
    }

    public static string fc509d0baad118637c90f459cd5e9423()
    {
        return "f7b4b551be0c45146e7694b99be3ae9e";
    }

    public static string w8awfbdaf1f94e6a985a912w1e7bd853()
    {
        return "w42f647a35cc16a6wbcaf41c25578df6";
    }

    public static string ww8298b10fdw7cw4861d3b3cad970180()
    {
        return "w72561e8bf170f488f7b57dcb90b8816";
    }

    public static string w5ee1bd085c8b5d3ew7ww1af44836f27()
    {
        return "w7b00aeww84b8w8d1412webbf65we65w";
    }

    public static string a02409a60b361a894712007509cbe0f0()
    {
        return "e307b08865f782c959ee99453bf7eb2e";
    }

    public static string a7a91a5a9598c0b1775b222289e7dafc()
    {
        return "ww5deca6256wb06b08e8cc3a0w8c221w";
    }

    public static string wed19c559w68wea88f9a9bee699f3b87()
    {
        return "w29547w8we548a1205014ae05w17a200";
    }

    public static string f61995ab1f9c1292c08d90e640d152ea()
    {
        return "bee8800c2761a8f264219244e6fee4a6";
    }

    public static string w10w95f9d347ebf5e54c435c12w97dbc()
    {
        return "dff589dd421226a8f873cc0c415ea9c1";
    }

    public static string w86608976e65c76bw6e8dff35bfdd9ec()
    {
        return "wwa848e4c1fe6w86cb473ef29cw00wf9";
    }

    public static string w797ae78wcedw4d0f0f72ebbfae8f6e4()
    {
        return "wcwaec65c6fwaw43af8f73570bfbeb8f";
    }

    /// <summary>
    /// The last of the constant-returning methods; since none of them reads instance data, adding
    /// or removing one does not affect the address properties.
    /// </summary>
    public static string ab5aff838c5fed3e9956b0f2c42e955d()
    {
        return "wew53dww226wf28c98455e3e1aeew18a";
    }
}
