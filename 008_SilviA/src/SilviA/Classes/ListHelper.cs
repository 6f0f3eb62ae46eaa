namespace SilviA.Classes
{
    public static class ListHelper { }
}
