namespace SilviA.Classes
{
    public static class GlobalStrings { }
}
