/*
 * Checks that solteRen.Language properties return fixed English message texts, embedded quotes and
 * line break included, and that the order-synchronize message, formatted with 3, 2, 1, puts 2
 * after "Synchronized Orders: ".
 */
using Xunit;

namespace Net48Tests
{
    public class SolteRenTests
    {
        [Fact]
        public void LanguageGivesTheStringsOfItsComments()
        {
            Assert.Equal("Add", solteRen.Language.Add);
            Assert.Equal("\"E-mail Address\" is already Registered Member", solteRen.Language.EMailAddressIsAlreadyRegisteredMember);
            Assert.Equal("An error occurred during your order like Sending mail.\nPlease complete your order if you get your email.", solteRen.Language.UndefinedError);
            Assert.Contains("Synchronized Orders: 2", string.Format(solteRen.Language.OrderSynchronizeComplete, 3, 2, 1));
        }
    }
}
