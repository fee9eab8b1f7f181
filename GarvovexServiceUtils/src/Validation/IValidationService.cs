namespace Garvovex.ServiceUtils.Validation
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Validates the service's state (such as its licence) and the entities it hands out.
    /// </summary>
    public interface IValidationService
    {
        Task<ValidationResult> Validate();

        Task<bool> Evaluate<T>(T entity);

        Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities);
    }
}
