// Stands in for Unity, which does not run here.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
