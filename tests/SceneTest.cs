using UnityEngine;
using Xunit;

// The stand-in keeps one scene in static state, so tests run one at a time on a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Clear();
    }

    protected static void Run(float seconds, float deltaTime = 0.1f)
    {
        for (int i = 0; i < System.Math.Round(seconds / deltaTime); i++)
        {
            Engine.Step(deltaTime);
        }
    }
}
