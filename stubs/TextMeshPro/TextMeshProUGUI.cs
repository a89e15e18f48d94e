// Stand-in for TextMeshPro's TextMeshProUGUI (a plain stand-in): a UI text component that holds
// its text; nothing is drawn.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; } = "";
    }
}
