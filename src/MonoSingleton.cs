using UnityEngine;

/// <summary>
/// T must be the deriving class itself, as in class X : MonoSingleton&lt;X&gt;.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    public virtual void Awake()
    {
    }
}
