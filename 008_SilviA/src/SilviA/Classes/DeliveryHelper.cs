namespace SilviA.Classes
{
    public static class DeliveryHelper { }
}
