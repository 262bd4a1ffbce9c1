namespace LocationApiLib;



/// <summary>
/// Kind of a type in a type library; TKIND_MAX marks the end of the range and is not a real kind.
/// </summary>
public enum tagTYPEKIND
{
    TKIND_ENUM = 0,
    TKIND_RECORD = 1,
    TKIND_MODULE = 2,
    TKIND_INTERFACE = 3,
    TKIND_DISPATCH = 4,
    TKIND_COCLASS = 5,
    TKIND_ALIAS = 6,
    TKIND_UNION = 7,
    TKIND_MAX = 8,
}
