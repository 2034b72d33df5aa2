// Stand-in for Infragistics (Infragistics.Win.Layout), written from the callers in 001_eiktat.
namespace Infragistics.Win.Layout
{
    public enum DefaultableFlowLayoutAlignment { Default, Near, Center, Far, Top }
}
