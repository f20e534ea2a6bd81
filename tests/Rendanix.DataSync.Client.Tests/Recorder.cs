using System.Reflection;

namespace Rendanix.DataSync.Client.Tests;

/// <summary>
/// A recording double for any interface (a local service or ICapPublisher): it keeps each call and
/// answers Task with done, Task&lt;bool&gt; with true and Task&lt;T&gt; with a new T where T can be made.
/// </summary>
public class Recorder : DispatchProxy
{
    public List<(string Method, object[] Args)> Calls { get; } = new();

    public static T Create<T>() => DispatchProxy.Create<T, Recorder>();

    protected override object Invoke(MethodInfo method, object[] args)
    {
        Calls.Add((method.Name, args));
        if (method.ReturnType == typeof(Task))
        {
            return Task.CompletedTask;
        }

        var result = method.ReturnType.GetGenericArguments()[0];
        var value = result == typeof(bool) ? true : result.IsClass && result.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(result) : null;
        return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, [value]);
    }
}
