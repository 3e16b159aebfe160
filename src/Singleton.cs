/// <summary>
/// Gives each T one static instance, built when Singleton&lt;T&gt; is initialized.
/// </summary>
public class Singleton<T> where T : new()
{
    public static T me = new T();
}
