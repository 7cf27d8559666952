using System.ComponentModel;

public static class ComponentDisposer
{
    public static void avzi(IContainer components) => components.Dispose();
}
