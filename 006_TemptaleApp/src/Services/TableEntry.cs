/*
 * Holds one row of a table: a title, up to two values and whether the title and value are shown in
 * bold.
 */
namespace TemptaleApp.Services;

internal class TableEntry
{
    public string Title { get; set; }
    public string Value { get; set; }
    public string Value2 { get; set; }
    public bool TitleBold { get; set; }
    public bool ValueBold { get; set; }
    public TableEntry()
    {
    }

    /// <summary>
    /// value2 defaults to null, so a row with only one value leaves Value2 empty.
    /// </summary>
    public TableEntry(string title, string value, bool titleBold = false, bool valueBold = false,string value2=null)
    {
        Title = title;
        Value = value;
        Value2 = value2;
        TitleBold = titleBold;
        ValueBold = valueBold;
    }
}
