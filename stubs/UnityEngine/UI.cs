// Stands in for the Unity engine (namespace UnityEngine.UI): a text element holding its string.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }
}
