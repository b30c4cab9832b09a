// The callers name CommonFunctions in three namespaces: MIVAVEL.utilities (where it is written),
// MIVAVEL.Dal (frmUpdate.MonthAndMarks.cs, and the data-layer files that do not import utilities) and, through
// the enclosing namespace, MIVAVEL (forms and data-layer files importing neither). These two names
// stand for the same class.
namespace MIVAVEL
{
    public class CommonFunctions : MIVAVEL.utilities.CommonFunctions
    {
        private CommonFunctions() { }
    }
}

namespace MIVAVEL.Dal
{
    public class CommonFunctions : MIVAVEL.utilities.CommonFunctions
    {
        private CommonFunctions() { }
    }
}
