namespace SilviA.Classes
{
    public static class ForestCertificationHelper { }
}
