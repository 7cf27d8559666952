namespace Jaldevo.App.Mixin
{
    /// <summary>
    /// Keys of the application's resources.
    /// </summary>
    public static class MyConstant
    {
        public const string TextBoxBackgroundBrush = nameof(TextBoxBackgroundBrush);

        public const string LightBlueBrush = nameof(LightBlueBrush);
    }
}
