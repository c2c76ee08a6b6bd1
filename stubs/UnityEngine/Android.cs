// Stand-in for the Android activity reached through Unity's Java bridge, not Android: no Java
// runs and no ad is shown. The activity only keeps the names of the methods called on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public List<string> calls = new List<string>();

        public void Call(string methodName, params object[] args)
        {
            calls.Add(methodName);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public static AndroidJavaObject currentActivity = new AndroidJavaObject();

        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)currentActivity;
        }
    }
}
