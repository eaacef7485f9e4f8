// Stand-in for the Unity engine (not Unity itself): the drag interfaces of the event system, and
// the empty namespaces UI and Animations that scripts name but take no type from.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}

namespace UnityEngine.UI
{
    internal class Prazno
    {
    }
}

namespace UnityEngine.Animations
{
    internal class Prazno
    {
    }
}
