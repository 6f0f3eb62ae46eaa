namespace SilviA.Classes
{
    public static class ClipboardHelper { }
}
