/*
 * Common base of the program's dialogs.
 */
namespace MP
{
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
