namespace Jaldevo.App.Web
{
    /// <summary>
    /// The answer of a local web API call: the data it gives back.
    /// </summary>
    public class ApiResult
    {
        public object Data { get; private set; }

        public static ApiResult FromData(object data) => new ApiResult { Data = data };
    }
}
