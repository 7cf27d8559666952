namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    /// <summary>
    /// The texts of the operation expense lists. No text table is loaded here, so each text is its name.
    /// </summary>
    public class StringResource
    {
        public static StringResource Instance { get; } = new StringResource();

        public string 表示_採番されていない精算行は削除できません => nameof(表示_採番されていない精算行は削除できません);

        public string 表示_採番されていない行は削除できません => nameof(表示_採番されていない行は削除できません);

        public string GetString(string name) => name;
    }
}
