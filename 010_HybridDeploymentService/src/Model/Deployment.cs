using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// Represents a model enhanced with DeploymentValidation.
    /// Refer to https://asp.net.microsoft.com/web-api/overview/formats-and-model-binding/model-validation-with-aspnet-web-api ao guide on validations.
    /// </summary>
    [DeploymentValidation]
    public class Deployment : PersistentModel
    {
        /// <summary>
        /// Gets or sets the value of the name of the deployment.
        /// </summary>
        [Required]
        [StringLength(250, ErrorMessage = "Name cannot be longer than 250 characters.")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value of the Audience.
        /// </summary>
        [StringLength(250, ErrorMessage = "Audience cannot be longer than 250 characters.")]
        public string Audience { get; set; }

        /// <summary>
        /// Gets or sets the value of the service URL.
        /// </summary>
        [Required]
        [Url]
        public string ServiceUrl { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether cluster supports bearer token generation.
        /// </summary>
        public bool LocalBearerToken { get; set; }

        /// <summary>
        /// Gets or sets the value of the authentication URL.
        /// </summary>
        [Url]
        public string AuthenticationUrl { get; set; }
        
        /// <summary>
        /// Gets or sets the value of the client id.
        /// </summary>
        public string ClientId { get; set; }
        
        /// <summary>
        /// Gets or sets the value of the client secret.
        /// </summary>
        public string ClientSecret { get; set; }
    }
    
    /// <summary>
    /// Builds filter predicates for persisted entities.
    /// </summary>
    public static class ExpressionBuilder
    {
        /// <summary>
        /// Match-all predicate, entity =&gt; (Guid?)entity.Id != null. A Guid is never null, so it
        /// is always true and can seed a chain of And calls.
        /// </summary>
        public static Expression<Func<T, bool>> All<T>() where T : IPersistentModel
        {
            var pe = Expression.Parameter(typeof(T), "entity");
            // Reading Id through IPersistentModel lets this work for any T that implements the
            // interface.
            var pi = Expression.Property(Expression.Convert(pe, typeof(IPersistentModel)), typeof(IPersistentModel).GetMethod("get_Id"));
            var nc = Expression.Constant(null, typeof(Guid?));
            // Lifting Guid to Guid? allows the comparison with a null constant; Guid's
            // op_Inequality is applied in lifted form.
            var ne = Expression.NotEqual(Expression.Convert(pi, typeof(Guid?)), nc, false, typeof(Guid).GetMethod("op_Inequality"));

            return Expression.Lambda<Func<T, bool>>(ne, pe);
        }

        /// <summary>
        /// Combines two filter expressions.
        /// </summary>
        /// <typeparam name="T">Entity being filtered.</typeparam>
        /// <param name="expr1">First expression.</param>
        /// <param name="expr2">Second expression.</param>
        /// <returns>Lambda expression of the type Func, bool.</returns>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2) where T : IPersistentModel
        {
            // Invoke runs expr2 against expr1's parameter, so both bodies share one lambda
            // parameter. A query provider must be able to translate InvocationExpression to use
            // the result.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters);
            // AndAlso short-circuits, so expr2 runs only when expr1 is true.
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }
    }
}
