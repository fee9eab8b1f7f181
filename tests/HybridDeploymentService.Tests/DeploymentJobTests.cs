using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Garvovex.ServiceUtils.Security.Cryptography;
using HybridDeploymentService.DataAccess;
using HybridDeploymentService.Deployments;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense.Model;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json.Linq;
using Xunit;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// The deployment jobs behind the licence check (the licence stand-in always refuses): the
    /// controller with 010's own services and the QRS authorization that the licence service
    /// wraps, against the stand-ins and PostgreSQL.
    /// </summary>
    [Collection(HybridDeploymentCollection.Name)]
    public class DeploymentJobTests
    {
        private readonly HybridDeploymentFixture _fixture;

        public DeploymentJobTests(HybridDeploymentFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task Create_StoresTheDeployment_AndRefusesATakenName()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var controller = _fixture.BehindLicence(scope, "alice");
                var deployment = NewDeployment();

                var created = Assert.IsType<OkObjectResult>(await controller.Post(deployment));
                var again = await controller.Post(NewDeployment(deployment.Name));

                Assert.Equal(HybridDeploymentFixture.ClientSecret, ((Deployment)created.Value).ClientSecret);
                var stored = await Stored(scope, deployment.Id);
                Assert.Equal(deployment.Name, stored.Name);
                Assert.Equal("garvovex.api", stored.Audience);
                Assert.NotNull(stored.CreatedDate);
                Assert.IsType<ConflictObjectResult>(again);
            }
        }

        [Fact]
        public async Task Create_IsForbiddenWithoutTheCreatePrivilege()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = NewDeployment();

                var result = await _fixture.BehindLicence(scope, "bob").Post(deployment);

                Assert.Equal(403, Assert.IsType<StatusCodeResult>(result).StatusCode);
                Assert.Null(await Stored(scope, deployment.Id));
            }
        }

        [Fact]
        public async Task List_ShowsOnlyWhatTheUserMayRead()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);

                var forAlice = await _fixture.BehindLicence(scope, "alice").Get(1000, 0);
                var forEve = await _fixture.BehindLicence(scope, "eve").Get(1000, 0);

                Assert.Contains(Listed(forAlice), d => d.Id == deployment.Id && d.ClientSecret == HybridDeploymentFixture.ClientSecret);
                Assert.Empty(Listed(forEve));
            }
        }

        [Fact]
        public async Task Get_ReturnsTheDeploymentOrNotFound()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);
                var controller = _fixture.BehindLicence(scope, "alice");

                var found = Assert.IsType<ObjectResult>(await controller.Get(deployment.Id));
                var missing = await controller.Get(Guid.NewGuid());

                Assert.Equal(deployment.Name, ((Deployment)found.Value).Name);
                Assert.IsType<NotFoundResult>(missing);
            }
        }

        [Fact]
        public async Task Update_RenamesTheDeployment_ButNotOntoAnotherName()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);
                var other = await Created(scope);
                var controller = _fixture.BehindLicence(scope, "alice");

                var renamed = await controller.Put(deployment.Id, NewDeployment("renamed-" + Guid.NewGuid()));
                var clash = await controller.Put(deployment.Id, NewDeployment(other.Name));
                var unknown = await controller.Put(Guid.NewGuid(), NewDeployment());

                Assert.IsType<OkObjectResult>(renamed);
                var stored = await Stored(scope, deployment.Id);
                Assert.StartsWith("renamed-", stored.Name);
                Assert.NotNull(stored.ModifiedDate);
                Assert.IsType<ConflictObjectResult>(clash);
                Assert.IsType<NotFoundResult>(unknown);
            }
        }

        [Fact]
        public async Task Delete_RemovesTheDeployment_WhenTheUserMayDelete()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);

                var refused = await _fixture.BehindLicence(scope, "bob").Delete(deployment.Id);
                var deleted = await _fixture.BehindLicence(scope, "alice").Delete(deployment.Id);

                Assert.Equal(403, Assert.IsType<StatusCodeResult>(refused).StatusCode);
                Assert.IsType<NoContentResult>(deleted);
                Assert.Null(await Stored(scope, deployment.Id));
            }
        }

        [Fact]
        public async Task Token_IsNotFound_ForAUserWhoMayNotRead()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);

                var result = await _fixture.BehindLicence(scope, "eve").GetToken(deployment.Id);

                Assert.IsType<NotFoundResult>(result);
            }
        }

        [Fact]
        public async Task Token_ComesFromTheTenant_AndOpensItsCollections()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope);

                var result = await _fixture.BehindLicence(scope, "alice").GetToken(deployment.Id);

                var token = (OauthToken)Assert.IsType<ObjectResult>(result).Value;
                Assert.Equal("Bearer", token.TokenType);
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    var collections = await client.GetAsync(_fixture.TenantUrl + "/api/v1/collections?limit=1");
                    Assert.Equal(HttpStatusCode.OK, collections.StatusCode);
                }
            }
        }

        [Fact]
        public async Task Create_IsRefusedWhenTheTenantRejectsTheClient()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = NewDeployment();
                deployment.ClientSecret = "wrong";

                var result = await _fixture.BehindLicence(scope, "alice").Post(deployment);

                Assert.Contains("Failed to retrieve a token", Assert.IsType<BadRequestObjectResult>(result).Value.ToString());
                Assert.Null(await Stored(scope, deployment.Id));
            }
        }

        [Fact]
        public async Task LocalToken_IsSignedWithTheKeyStoredEncrypted()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var deployment = await Created(scope, localBearerToken: true);

                var token = (OauthToken)Assert.IsType<ObjectResult>(await _fixture.BehindLicence(scope, "alice").GetToken(deployment.Id)).Value;

                var jwt = new JwtSecurityTokenHandler().ReadJwtToken(token.AccessToken);
                Assert.Equal("RS256", jwt.Header.Alg);
                Assert.Equal("garvovex-" + HybridDeploymentFixture.ServiceClusterId, jwt.Header.Kid);
                Assert.Equal("https://garvovex." + HybridDeploymentFixture.ServiceClusterId, jwt.Issuer);
                using (var uow = scope.ServiceProvider.GetRequiredService<ISessionProvider>().CreateUnitOfWork())
                {
                    var keys = (await uow.AsymmetricKeysEncrypt.GetAll()).First();
                    Assert.DoesNotContain("PRIVATE KEY", Encoding.UTF8.GetString(Convert.FromBase64String(keys.PrivateKeyEncrypt)));
                    Assert.Contains("PRIVATE KEY", new CryptoKeyAsymmetric().Decrypt(Convert.FromBase64String(keys.PrivateKeyEncrypt)));
                }
            }
        }

        [Fact]
        public async Task ElasticTokenConfig_PublishesTheKeyThatVerifiesLocalTokens()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var controller = _fixture.BehindLicence(scope, "alice");
                var local = await Created(scope, localBearerToken: true);
                var remote = await Created(scope);

                var config = (string)Assert.IsType<ObjectResult>(await controller.GetElasticTokenConfig(local.Id, true)).Value;
                var token = (OauthToken)((ObjectResult)await controller.GetToken(local.Id)).Value;
                var refused = await controller.GetElasticTokenConfig(remote.Id);

                var staticKey = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(config)))["staticKeys"][0];
                var rsa = RSA.Create();
                rsa.ImportFromPem((string)staticKey["pem"]);
                new JwtSecurityTokenHandler().ValidateToken(token.AccessToken, new TokenValidationParameters
                {
                    IssuerSigningKey = new RsaSecurityKey(rsa),
                    ValidIssuer = "https://garvovex." + HybridDeploymentFixture.ServiceClusterId,
                    ValidAudience = "garvovex.api"
                }, out _);
                Assert.Equal("garvovex-" + HybridDeploymentFixture.ServiceClusterId, (string)staticKey["kid"]);
                Assert.IsType<BadRequestObjectResult>(refused);
            }
        }

        [Fact]
        public async Task Privileges_AreTheUsersFromTheRepository()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var forAlice = await _fixture.BehindLicence(scope, "alice").GetPrivileges(null);
                var forBob = await _fixture.BehindLicence(scope, "bob").GetPrivileges(null);

                Assert.Equal(
                    new[] { SecurityActions.Create, SecurityActions.Read, SecurityActions.Update, SecurityActions.Delete },
                    (IEnumerable<SecurityActions>)((ObjectResult)forAlice).Value);
                Assert.Equal(new[] { SecurityActions.Read }, (IEnumerable<SecurityActions>)((ObjectResult)forBob).Value);
            }
        }

        [Fact]
        public async Task CheckConnection_ReportsWhetherTheTenantAcceptsTheToken()
        {
            using (var scope = _fixture.Host.Services.CreateScope())
            {
                var reachable = await Created(scope);
                var unreachable = NewDeployment();
                unreachable.ServiceUrl = "http://127.0.0.1:9";
                unreachable.LocalBearerToken = true;
                await _fixture.BehindLicence(scope, "alice").Post(unreachable);
                var controller = _fixture.BehindLicence(scope, "alice");

                var good = (List<DeploymentConnectionCheckResult>)((ObjectResult)await controller.CheckConnection(reachable.Id)).Value;
                var bad = (List<DeploymentConnectionCheckResult>)((ObjectResult)await controller.CheckConnection(unreachable.Id)).Value;

                Assert.True(good.Single().IsSuccessful);
                Assert.Equal("Authorization check succeeded.", good.Single().Message);
                Assert.False(bad.Single().IsSuccessful);
                Assert.StartsWith("Authorization check failed with exception.", bad.Single().Message);
            }
        }

        private static List<Deployment> Listed(IActionResult result)
        {
            return (List<Deployment>)((ObjectResult)result).Value;
        }

        private static async Task<Deployment> Stored(IServiceScope scope, Guid id)
        {
            using (var uow = scope.ServiceProvider.GetRequiredService<ISessionProvider>().CreateUnitOfWork())
            {
                return await uow.Deployment.GetById(id);
            }
        }

        private async Task<Deployment> Created(IServiceScope scope, bool localBearerToken = false)
        {
            var deployment = NewDeployment();
            deployment.LocalBearerToken = localBearerToken;
            Assert.IsType<OkObjectResult>(await _fixture.BehindLicence(scope, "alice").Post(deployment));
            return deployment;
        }

        private Deployment NewDeployment(string name = null)
        {
            return new Deployment
            {
                Id = Guid.NewGuid(),
                Name = name ?? "deployment-" + Guid.NewGuid(),
                ServiceUrl = _fixture.TenantUrl,
                AuthenticationUrl = _fixture.TenantUrl + "/oauth/token",
                ClientId = HybridDeploymentFixture.ClientId,
                ClientSecret = HybridDeploymentFixture.ClientSecret
            };
        }
    }
}
