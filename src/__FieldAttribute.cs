/// <summary>
/// The role a field of a function block plays.
/// </summary>
public enum FieldType
{
    Input,
    Output,
    Constant
}

/// <summary>
/// Marks a field of a function block with its role and, for a constant, its value. The last three
/// arguments are kept as given.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Field)]
public class __FieldAttribute : System.Attribute
{
    public __FieldAttribute(FieldType type, int value, int third, int fourth, bool fifth)
    {
        Type = type;
        Value = value;
        Third = third;
        Fourth = fourth;
        Fifth = fifth;
    }

    public FieldType Type { get; }
    public int Value { get; }
    public int Third { get; }
    public int Fourth { get; }
    public bool Fifth { get; }
}
