/*
 * Declares how a domain Password is built from plain text, with an optional salt that defaults to
 * null.
 */
namespace FenvoRix.OnSiteMobileApi.Application.Infrastructure
{
   public interface IPasswordFactory
   {
      OnSite.Domain.ValueObjects.Password Create(string plainTextPassword, string salt = null);
   }
}
