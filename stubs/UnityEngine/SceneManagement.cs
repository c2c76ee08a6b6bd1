// Stand-in for the Unity engine's scene loading, not the engine: no scene is loaded; a load keeps
// the name asked for and its progress rises over frame steps to 0.9, then it is done.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Every load asked for since the scene was cleared.
        public static List<AsyncOperation> operations = new List<AsyncOperation>();

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new AsyncOperation { sceneName = sceneName };
            operations.Add(operation);
            return operation;
        }

        internal static void Step()
        {
            foreach (AsyncOperation operation in operations)
            {
                operation.Step();
            }
        }
    }
}

namespace UnityEngine
{
    public class AsyncOperation
    {
        int steps;
        public string sceneName;
        public float progress;
        public bool isDone;

        internal void Step()
        {
            isDone = progress >= 0.9f;
            steps++;
            progress = System.Math.Min(0.9f, steps * 0.1f);
        }
    }
}
