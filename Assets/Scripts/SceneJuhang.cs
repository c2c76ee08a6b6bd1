using UnityEngine;

public class SceneJuhang : MonoBehaviour
{
    // The driving-test score; each fault takes its points off.
    public int Jumsu = 100;

    public void Gamjum(int points)
    {
        Jumsu -= points;
    }
}
