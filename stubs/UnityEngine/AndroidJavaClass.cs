// Stand-in for the Android device: a Java class of the device's. Each static call handed to it is
// recorded and printed, so that what the game hands to the device can be seen.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaClass
	{
		/// <summary>Each call: the class, the method, then its arguments.</summary>
		public static readonly List<object[]> Calls = new List<object[]>();

		readonly string className;

		public AndroidJavaClass(string className) { this.className = className; }

		public void CallStatic(string methodName, params object[] args)
		{
			Calls.Add(new object[] { className, methodName }.Concat(args).ToArray());
			Engine.Print("Device: " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}
}
