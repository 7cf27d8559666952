/*
 * Carries the subject and body text of an email request.
 */
namespace Jaldevo.Tramper.Web.Apps.Email
{
  internal class EmailRequest
  {
    public string Subject { get; set; }
    public string Body { get; set; }
  }
}
