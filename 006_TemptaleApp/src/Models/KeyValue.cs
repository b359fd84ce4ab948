namespace TemptaleApp.Models;

/// <summary>A choice shown by its Value and stored by its Key (e.g. a language code and its name).</summary>
public class KeyValue
{
    public string Key { get; set; }
    public string Value { get; set; }

    public override string ToString() => Value;
}
