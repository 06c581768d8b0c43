/*
 * Checks how the library's field properties clean their input without making any call: unset or
 * blank address fields read back as fixed placeholders, values are trimmed, some are cut to a
 * fixed length or upper-cased, and Test follows the constructor's second argument.
 */
using Xunit;

namespace CCTransClsTests
{
    public class FieldRulesTests
    {
        [Fact]
        public void Blank_or_unset_fields_fall_back()
        {
            CCTransCls.CCTransCls unset = new CCTransCls.CCTransCls("GIFT", true);
            Assert.Equal("00 UNK", unset.Address);
            Assert.Equal("UNK", unset.City);
            Assert.Equal("XX", unset.State);
            Assert.Equal("00000", unset.PostalCode);
            Assert.Equal("", unset.CVV);

            CCTransCls.CCTransCls blank = new CCTransCls.CCTransCls("GIFT", true);
            blank.Address = "  ";
            blank.City = "";
            blank.State = " ";
            // Trimmed, this is only four characters, and the expected result is the placeholder,
            // not those digits.
            blank.PostalCode = " 1234 ";
            Assert.Equal("00 UNK", blank.Address);
            Assert.Equal("UNK", blank.City);
            Assert.Equal("XX", blank.State);
            Assert.Equal("00000", blank.PostalCode);
        }

        [Fact]
        public void Fields_are_trimmed_and_cut()
        {
            CCTransCls.CCTransCls trans = new CCTransCls.CCTransCls("GIFT", true);
            trans.PostalCode = " 62701-1234";
            trans.Country = " USAX ";
            trans.CVV = " 123 ";
            // The expected REFUND shows that Action is both trimmed and upper-cased.
            trans.Action = " refund ";
            Assert.Equal("62701", trans.PostalCode);
            Assert.Equal("USA", trans.Country);
            Assert.Equal("123", trans.CVV);
            Assert.Equal("REFUND", trans.Action);
            Assert.Equal("Y", trans.Test);
            Assert.Equal("", new CCTransCls.CCTransCls("GIFT", false).Test);
        }
    }
}
