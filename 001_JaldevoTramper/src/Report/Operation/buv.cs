namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Stand-in for the program's hidden constants: it holds none of them, each look-up returns
    /// what <see cref="ConstantProvider.IntConstantProvider" /> does.
    /// </summary>
    public static class buv
    {
        public static int axon(int index) => ConstantProvider.IntConstantProvider(index);
    }
}
