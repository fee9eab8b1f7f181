namespace Garvovex.ServiceUtils.Validation
{
    /// <summary>
    /// Outcome of <see cref="IValidationService.Validate"/>.
    /// </summary>
    public class ValidationResult
    {
        private ValidationResult(bool succeeded, string failure)
        {
            Succeeded = succeeded;
            Failure = failure;
        }

        public bool Succeeded { get; }

        /// <summary>
        /// Why validation failed; null on success.
        /// </summary>
        public string Failure { get; }

        public static ValidationResult Success()
        {
            return new ValidationResult(true, null);
        }

        public static ValidationResult Failed(string failure)
        {
            return new ValidationResult(false, failure);
        }
    }
}
