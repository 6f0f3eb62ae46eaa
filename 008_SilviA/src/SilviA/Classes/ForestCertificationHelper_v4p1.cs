namespace SilviA.Classes
{
    public static class ForestCertificationHelper_v4p1 { }
}
