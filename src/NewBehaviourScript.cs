using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    // True once the instructions are read; static, so it outlives a scene reload.
    public static bool anleitung = false;
}
