// Stand-in for Java.Interop's JniEnvironment (bindings import it with `using static`).
namespace Java.Interop
{
    public static class JniEnvironment
    {
        public static class InstanceMethods { }
    }
}
