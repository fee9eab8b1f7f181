/*
 * Hands out a new asymmetric crypto key object on each call.
 */
using Garvovex.ServiceUtils.Security.Cryptography;

namespace HybridDeploymentService.Token
{
	public class AsymmetricKeyFactory : IAsymmetricKeyFactory
	{
		public ICryptoKey GetAsymmetricKey()
		{
			return new CryptoKeyAsymmetric();
		}
	}
}
