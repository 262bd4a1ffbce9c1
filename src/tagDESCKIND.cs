/*
 * Kinds are numbered 0 to 4, with DESCKIND_MAX one past them at 5.
 */
namespace LocationApiLib;



public enum tagDESCKIND
{
    DESCKIND_NONE = 0,
    DESCKIND_FUNCDESC = 1,
    DESCKIND_VARDESC = 2,
    DESCKIND_TYPECOMP = 3,
    DESCKIND_IMPLICITAPPOBJ = 4,
    DESCKIND_MAX = 5,
}
