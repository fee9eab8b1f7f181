using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// A deployment that does not issue its own bearer tokens gets them from its authorization
    /// server, so it needs that server's URL and the client id and secret to sign in with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DeploymentValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (!(value is Deployment deployment) || deployment.LocalBearerToken)
            {
                return ValidationResult.Success;
            }

            var missing = new[]
                {
                    (Name: nameof(Deployment.AuthenticationUrl), Value: deployment.AuthenticationUrl),
                    (Name: nameof(Deployment.ClientId), Value: deployment.ClientId),
                    (Name: nameof(Deployment.ClientSecret), Value: deployment.ClientSecret)
                }
                .Where(field => string.IsNullOrEmpty(field.Value))
                .Select(field => field.Name)
                .ToList();

            return missing.Count == 0
                ? ValidationResult.Success
                : new ValidationResult($"{string.Join(", ", missing)} must be set unless LocalBearerToken is true.", missing);
        }
    }
}
