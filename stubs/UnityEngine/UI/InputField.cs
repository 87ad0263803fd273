// Stand-in for the engine's UI input field: the text that the player typed.
namespace UnityEngine.UI
{
	public class InputField : MonoBehaviour
	{
		public string text = "";
	}
}
