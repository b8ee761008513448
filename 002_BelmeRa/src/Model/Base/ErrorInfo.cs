namespace BelmeRa.Model
{
    /// <summary>
    /// What a model object's GetPropertyError or GetError reports: the text shown for the error,
    /// empty when there is none.
    /// </summary>
    public class ErrorInfo
    {
        public string ErrorText { get; set; }
    }
}
