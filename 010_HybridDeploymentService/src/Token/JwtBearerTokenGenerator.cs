/*
 * Issues short-lived RSA-signed JWT bearer tokens. It also builds an issuer config that lets
 * another service check those tokens. Each constructor that takes no key pair first loads one from
 * the database through GetKeys, or generates and stores one, and then calls Init. Init parses the
 * private key, keeps the public PEM in _publicKey, and sets up _lazyIntializedState. That state
 * calls the unique-identifier delegate when it is first awaited and derives the key id, issuer and
 * subject from the result. GetToken and GetElasticTokenConfig both read this shared state, so
 * their issuer and key id agree.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using HybridDeploymentService.DataAccess;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.Security.Cryptography;

namespace HybridDeploymentService.Token
{
    public class JwtBearerTokenGenerator : IBearerTokenGenerator
    {
        /// <summary>
        /// Every token gets this value as its aud claim.
        /// </summary>
        private const string Audience = "garvovex.api";

        private readonly ILogger _logger;
        private string _signingAlgorithm;
        private string _publicKey;
        /// <summary>
        /// GetToken and GetElasticTokenConfig await this repeatedly, and the resolved state
        /// supplies every identifier-derived value they read.
        /// </summary>
        private AsyncLazy<LazilyInitializedState> _lazyIntializedState;

        /// <summary>
        /// The server cluster id fetched through the QRS client becomes the unique identifier
        /// behind issuer, sub, cid and kid.
        /// </summary>
        public JwtBearerTokenGenerator(ILocalBearerTokenConfiguration config, IQrsRestClient qrsRestClient, IAsymmetricKeyFactory factory, ISessionProvider sessionProvider)
            : this(config, qrsRestClient.GetServerClusterId, factory, sessionProvider)
        {
        }

        public JwtBearerTokenGenerator(ILocalBearerTokenConfiguration config, Func<Task<string>> getUniqueIdentifier, IAsymmetricKeyFactory factory, ISessionProvider sessionProvider)
        {
            _logger = LoggingProvider.CreateLogger<JwtBearerTokenGenerator>();
            // The key pair is loaded or created synchronously here, so this constructor blocks on
            // the database and fails if GetKeys throws.
            var keys = GetKeys(sessionProvider, factory);
            Init(config.SigningAlgorithm, keys, getUniqueIdentifier);
        }

        /// <summary>
        /// Takes a ready key pair and skips the database entirely.
        /// </summary>
        public JwtBearerTokenGenerator(string signingAlgorithm, AsymmetricKeys keys, Func<Task<string>> getUniqueIdentifier)
        {
            _logger = LoggingProvider.CreateLogger<JwtBearerTokenGenerator>();
            Init(signingAlgorithm, keys, getUniqueIdentifier);
        }

        public async Task<OauthToken> GetToken()
        {
            var issuer = (await _lazyIntializedState).Issuer;
            var claims = new List<Claim>
            {
                new Claim("sub", (await _lazyIntializedState).Sub),
                new Claim("cid", (await _lazyIntializedState).Cid),
            };
            // No not-before time is passed. Expiry is ten minutes after the local clock's current
            // time, which matches ExpiresIn of 600 seconds.
            var token = new JwtSecurityToken(issuer, Audience, claims, null, new DateTime?(DateTime.Now.AddMinutes(10)), (await _lazyIntializedState).SigningCredentials);
            return new OauthToken()
            {
                AccessToken = new JwtSecurityTokenHandler().WriteToken(token),
                ExpiresIn = 600,
                TokenType = "Bearer"
            };
        }

        public async Task<string> GetElasticTokenConfig(Deployment deployment, bool qcsFormat)
        {
            var hostname = new Uri(deployment.ServiceUrl).Host;

            if (qcsFormat)
            {
                // ExpandoObject gives the serialized JSON exactly these lowercase property names.
                dynamic config = new ExpandoObject();
                config.issuerConfig = new ExpandoObject();
                config.issuerConfig.issuer = (await _lazyIntializedState).Issuer ?? "";
                config.primary = false;
                config.realm = "custom";
                config.hostname = hostname ?? "";
                // Line breaks are removed so the PEM fits on one line of a JSON string, e.g.
                // "-----BEGIN PUBLIC KEY-----\nMIIB...\n-----END PUBLIC KEY-----" becomes
                // "-----BEGIN PUBLIC KEY-----MIIB...-----END PUBLIC KEY-----".
                config.staticKeys = new[] { new { kid = (await _lazyIntializedState).KeyId ?? "", pem = _publicKey.Replace("\r", string.Empty).Replace("\n", string.Empty) } };

                var configJson = JsonConvert.SerializeObject(config, Newtonsoft.Json.Formatting.Indented);
                // The caller receives Base64 of the UTF-8 JSON, not the JSON text.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(configJson));
            }

            // Without qcsFormat, each PEM line is prefixed with spaces so it sits deeper than the
            // "pem: |" key and stays inside that YAML literal block.
            string indentedPublicKey;
            using (var writer = new StringWriter())
            using (var reader = new StringReader(_publicKey))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    writer.WriteLine("              " + line);
                }
                indentedPublicKey = writer.ToString();
            }

            // In this verbatim interpolated string, "" yields a quote. The output starts with a
            // newline and a "- issuerConfig:" list item, so the caller can append it to an
            // existing YAML list.
            return $@"
      - issuerConfig:
          issuer: ""{((await _lazyIntializedState).Issuer)}""
        primary: false
        realm: custom
        hostname: ""{hostname}""
        staticKeys:
          - kid: ""{(await _lazyIntializedState).KeyId}""
            pem: |
{indentedPublicKey}
";
        }

        /// <summary>
        /// Gets keys from db, if no keys exist new keys are generated and returned
        /// </summary>
        internal AsymmetricKeys GetKeys(ISessionProvider sessionProvider, IAsymmetricKeyFactory factory)
        {
            // Holds plaintext PEM strings. The stored record keeps them only in encrypted, Base64
            // form.
            var keys = new AsymmetricKeys();
            try
            {
                // This key from the factory encrypts the PEMs before storage and decrypts them on
                // read.
                var key = factory.GetAsymmetricKey();
                using (var unitOfWork = sessionProvider.CreateUnitOfWork())
                {
                    // Only the first stored record counts. The asynchronous read is blocked on,
                    // because this runs inside a constructor.
                    var encryptedKeys = unitOfWork.AsymmetricKeysEncrypt.GetAll().GetAwaiter().GetResult().FirstOrDefault();

                    if (encryptedKeys == null)
                    {
                        _logger.LogInformation(" Encrypted Asymmetric keys are coming null from DB");
                        encryptedKeys = new AsymmetricKeysEncrypt();
                        
                        var gen = new RsaKeyPairGenerator();
                        // A new 2048-bit RSA pair is made from a fresh SecureRandom.
                        gen.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
                        var generatedKeys = gen.GenerateKeyPair();
                       
                        var publicKey = AsymmetricKeyHelper.GetPemFromKey(generatedKeys.Public);
                        // The PEM text is encrypted, then Base64-encoded so it can be stored as a
                        // string.
                        encryptedKeys.PublicKeyEncrypt =Convert.ToBase64String(key.Encrypt(publicKey));
                        var privateKey =  AsymmetricKeyHelper.GetPemFromKey(generatedKeys.Private);
                        encryptedKeys.PrivateKeyEncrypt = Convert.ToBase64String(key.Encrypt(privateKey));
                        // The plaintext PEM is kept unless another instance stored a pair
                        // first; the stored record read back below decides.
                        keys.PublicKey = publicKey;
                        keys.PrivateKey = privateKey;
                        unitOfWork.AsymmetricKeysEncrypt.Insert(encryptedKeys);
                        // If two instances start on an empty store at the same time, each could
                        // insert its own pair; the first stored record is read back and used.
                        unitOfWork.SaveChanges();
                        var storedKeys = unitOfWork.AsymmetricKeysEncrypt.GetAll().GetAwaiter().GetResult().FirstOrDefault();
                        if (storedKeys != null)
                        {
                            keys.PublicKey = key.Decrypt(Convert.FromBase64String(storedKeys.PublicKeyEncrypt));
                            keys.PrivateKey = key.Decrypt(Convert.FromBase64String(storedKeys.PrivateKeyEncrypt));
                        }
                    }
                    else
                    {
                        // An existing pair is decrypted back to PEM strings, so restarts keep the
                        // same key and previously issued tokens still verify.
                        keys.PublicKey = key.Decrypt(Convert.FromBase64String(encryptedKeys.PublicKeyEncrypt));
                        keys.PrivateKey = key.Decrypt(Convert.FromBase64String(encryptedKeys.PrivateKeyEncrypt));
                    }
                }

                return keys;
            }
            catch (Exception e)
            {
                // The failure is logged and rethrown with its stack trace, which aborts
                // construction.
                _logger.LogError("Error when handling asymmetric keys", e);
                throw;
            }
        }

        private void Init(string signingAlgorithm, AsymmetricKeys keys, Func<Task<string>> getUniqueIdentifier)
        {
            // The private PEM is parsed once into an RSA object that signs every token from this
            // instance.
            var rsaPrivateKey = RsaHelper.GetRsaPrivateKey(AsymmetricKeyHelper.GetKeyFromPem(keys.PrivateKey, true));
            _publicKey = keys.PublicKey;
            _signingAlgorithm = signingAlgorithm;

            // Nothing is awaited here. If the identifier delegate fails, the failure appears at
            // the first await in GetToken or GetElasticTokenConfig.
            _lazyIntializedState = new AsyncLazy<LazilyInitializedState>(() => LazilyInitializedState.GetLazilyInitializedState(getUniqueIdentifier, rsaPrivateKey, _signingAlgorithm));
        }

        /// <summary>
        /// Holds every value derived from the unique identifier, together with the signing
        /// credentials built from it.
        /// </summary>
        private class LazilyInitializedState
        {
            private LazilyInitializedState(string uniqueIdentifier, System.Security.Cryptography.RSA rsaPrivateKey, string signingAlgorithm)
            {
                this.KeyId = $"garvovex-{uniqueIdentifier}";
                var privateKeyRsaSecKey = new RsaSecurityKey(rsaPrivateKey) {KeyId = this.KeyId};
                this.SigningCredentials = new SigningCredentials(privateKeyRsaSecKey, signingAlgorithm);

                this.Issuer = $"https://garvovex.{uniqueIdentifier}";
                this.Sub = uniqueIdentifier;
                this.Cid = uniqueIdentifier;
            }

            internal SigningCredentials SigningCredentials { get; }
            internal string Issuer { get; }
            internal string Sub { get; }
            internal string Cid { get; }
            internal string KeyId { get; }

            internal static async Task<LazilyInitializedState> GetLazilyInitializedState(
                Func<Task<string>> getUniqueIdentifier, System.Security.Cryptography.RSA rsaPrivateKey, string signingAlgorithm)
            {
                // The identifier is fetched before construction because a constructor cannot
                // await.
                var uniqueIdentifier = await getUniqueIdentifier();
                return new LazilyInitializedState(uniqueIdentifier, rsaPrivateKey, signingAlgorithm);
            }
        }
    }
}
