// Stand-in for DOTween: two scripts import DG.Tweening and use nothing of it.
namespace DG.Tweening
{
    internal static class NamespaceMarker
    {
    }
}
