// Stand-in for the Unity engine's bridge to Android Java classes: it creates the stand-in class
// of this assembly whose full name is the Java class name, and calls its methods by name.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		readonly object instance;

		public AndroidJavaObject(string className, params object[] args)
		{
			instance = Activator.CreateInstance(typeof(AndroidJavaObject).Assembly.GetType(className, true), args);
		}

		public void Call(string methodName, params object[] args)
		{
			Call<object>(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
		}
	}
}
