// Stand-in for the DevExpress controls (no registry serves them): DevExpress.Utils.DefaultBoolean.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
