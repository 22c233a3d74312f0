/*
 * Unit tests pin down how ValueObject turns parameter bytes into typed values and back, both
 * through its static converters and through instances built from a PropertyOneParam. Instance
 * tests first call Parse or ParseFromString, then check DataValue, ToString or ToBytes. They also
 * cover bad input: unreadable text keeps the previous value, and too few bytes leave a structure
 * unparsed. The last test checks how AtributeParam packs its flags into one byte.
 */
using System;
using InterFacePoint;
using Xunit;

namespace InterFacePoint.Tests
{
    public class ValueObjectTests
    {
        /// <summary>
        /// Builds a value from a parameter that has only its type name and byte count set, which is
        /// enough for the scalar types tested here.
        /// </summary>
        static ValueObject Value(string type, int bytes)
        {
            return new ValueObject(new PropertyOneParam { TypeData = type, countBytesData = bytes });
        }

        [Fact]
        public void IntegersAreLittleEndianBothWays()
        {
            // 0x1234 is 4660, so the low byte comes first; writing into 3 bytes pads the high end
            // with a zero byte.
            Assert.Equal(4660UL, ValueObject.ConvertToUnsigned(new byte[] { 0x34, 0x12 }));
            Assert.Equal(new byte[] { 0x34, 0x12, 0 }, ValueObject.ConvertFromUnsigned(4660UL, 3));
            // Reading 0xFFFF as signed gives -1, so the top bit of the last byte is taken as the
            // sign.
            Assert.Equal(-1L, ValueObject.ConvertToSigned(new byte[] { 0xFF, 0xFF }));
            Assert.Equal(-300L, ValueObject.ConvertToSigned(ValueObject.ConvertFromSigned(-300L, 2)));
        }

        [Fact]
        public void MfloKeepsSignAndValue()
        {
            Assert.Equal(new byte[] { 0x00, 0x00, 0x40, 0x80 }, ValueObject.ConvertFromMFLO(3.0, 4));
            Assert.Equal(3.0, ValueObject.ConvertToMFLO(new byte[] { 0x00, 0x00, 0x40, 0x80 }));
            // The round trip through 3 bytes is compared to 3 decimal places.
            Assert.Equal(-23.5, ValueObject.ConvertToMFLO(ValueObject.ConvertFromMFLO(-23.5, 3)), 3);
            // Zero encodes as all-zero bytes, and all-zero bytes decode back to zero.
            Assert.Equal(new byte[3], ValueObject.ConvertFromMFLO(0.0, 3));
            Assert.Equal(0.0, ValueObject.ConvertToMFLO(new byte[3]));
        }

        [Fact]
        public void BinaryCodedDecimalPairsDigits()
        {
            // Each nibble is one decimal digit, so 0x12 0x34 reads as 1234.
            Assert.Equal(1234UL, ValueObject.ConvertToDD(new byte[] { 0x12, 0x34 }));
            // 123 has three digits, so the first byte's high nibble is zero.
            Assert.Equal(new byte[] { 0x01, 0x23 }, ValueObject.ConvertFromDD(123UL, 2));
            // Fewer digits than the field holds fill its last bytes, as they are read back.
            Assert.Equal(12UL, ValueObject.ConvertToDD(ValueObject.ConvertFromDD(12UL, 2)));
        }

        [Fact]
        public void DatesAndTimesRoundTrip()
        {
            var dt = new DateTime(2026, 5, 10, 13, 45, 30);
            // Bytes run from seconds up to the year, and the year is kept as its last two digits.
            Assert.Equal(new byte[] { 30, 45, 13, 10, 5, 26 }, ValueObject.ConvertFromDateTime(dt));
            Assert.Equal(dt, ValueObject.ConvertToDateTime(new byte[] { 30, 45, 13, 10, 5, 26 }));
            Assert.Equal(new DateTime(2026, 5, 10), ValueObject.ConvertToDate(ValueObject.ConvertFromDate(dt)));
            // Time-only decoding puts the time on day 1, month 1, year 1.
            Assert.Equal(new DateTime(1, 1, 1, 13, 45, 30), ValueObject.ConvertToTime(ValueObject.ConvertFromTime(dt)));
            // Day 29 of month 2 passes only in a leap year: year 24 passes and year 25 fails. A
            // minute of 60 also fails.
            Assert.True(ValueObject.CheckDateTime(new byte[] { 0, 0, 0, 29, 2, 24 }));
            Assert.False(ValueObject.CheckDateTime(new byte[] { 0, 0, 0, 29, 2, 25 }));
            Assert.False(ValueObject.CheckDateTime(new byte[] { 0, 60, 0, 1, 1, 25 }));
        }

        [Fact]
        public void BoolIsAnyNonZeroAndWritesFF()
        {
            var btn = Value("BTN", 1);
            btn.Parse(new byte[] { 5 });
            // Any nonzero byte reads as true, and true is written back as 0xFF.
            Assert.Equal(true, btn.DataValue);
            Assert.Equal(new byte[] { 0xFF }, btn.ToBytes());
            var box = Value("CHKBOX", 1);
            box.Parse(new byte[] { 0 });
            Assert.Equal(new byte[] { 0 }, box.ToBytes());
        }

        [Fact]
        public void HexParsesPairsAndShowsPaddedDigits()
        {
            var hex = Value("HEX", 2);
            // Tokens are split on spaces, so the single digit C becomes 0x0C. ToString prints two
            // digits for each byte and adds a space after each.
            hex.ParseFromString("AB C");
            Assert.Equal(new byte[] { 0xAB, 0x0C }, hex.ToBytes());
            Assert.Equal("AB 0C ", hex.ToString());
            // Text that is not hex leaves the bytes as they were.
            hex.ParseFromString("XZ");
            Assert.Equal(new byte[] { 0xAB, 0x0C }, hex.ToBytes());
        }

        [Fact]
        public void ParseFromStringConvertsToTheParsedType()
        {
            var u = Value("U", 2);
            // The space is ignored, so this reads as 1234, which is 0x04D2 and written low byte
            // first.
            u.ParseFromString("12 34");
            Assert.Equal(1234UL, u.DataValue);
            Assert.Equal(new byte[] { 0xD2, 0x04 }, u.ToBytes());
            u.ParseFromString("abc");
            Assert.Equal(1234UL, u.DataValue);
            var s = Value("S", 2);
            s.Parse(new byte[] { 1, 0 });
            // -2 in two bytes is 0xFFFE, written low byte first.
            s.ParseFromString("-2");
            Assert.Equal(new byte[] { 0xFE, 0xFF }, s.ToBytes());
            // A date and time typed before the parameter was ever read.
            var clock = Value("DATETIME", 6);
            clock.ParseFromString("2026-05-10T13:45:30");
            Assert.Equal(new byte[] { 30, 45, 13, 10, 5, 26 }, clock.ToBytes());
        }

        [Fact]
        public void StructSplitsFieldsInOrderAndJoinsThemBack()
        {
            var param = new PropertyOneParam
            {
                TypeData = "STRUCT",
                countBytesData = 5,
                fields = new[]
                {
                    new PropertyOneParam { TypeData = "U", countBytesData = 2, NameParam = "a" },
                    new PropertyOneParam { TypeData = "MFLO", countBytesData = 3, NameParam = "b" },
                }
            };
            var value = new ValueObject(param);
            // The first 2 bytes go to field a and the next 3 to field b, in declaration order.
            byte[] data = new byte[] { 0x34, 0x12, 0x00, 0x40, 0x80 };
            value.Parse(data);
            var fields = (ValueObject[])value.DataValue;
            Assert.Equal(4660UL, fields[0].DataValue);
            Assert.Equal(3.0, fields[1].DataValue);
            Assert.Equal("{4660; 3; }", value.ToString());
            Assert.Equal(data, value.ToBytes());
            // Text input does not change a structure's bytes.
            value.ParseFromString("1");
            Assert.Equal(data, value.ToBytes());
            // Two bytes are fewer than the 5 the structure needs, so the value is cleared.
            value.Parse(new byte[] { 1, 2 });
            Assert.Null(value.DataValue);
            Assert.Equal("{Not Parsed}", value.ToString());
        }

        [Fact]
        public void AtributeBytePacksPriorityWriteAndRead()
        {
            var atr = new AtributeParam { levelPriority = 2, isCanWrite = true, isCanRead = true };
            // Priority sits in bits 0–1, write in bit 2 and read in bit 3: 2 + 4 + 8 = 0x0E.
            Assert.Equal(0x0E, atr.GetByte());
            // 0xF5 gives priority 1 and sets write, but clears read. Its high nibble is dropped,
            // so the byte packs back as 0x05.
            atr.FromByte(0xF5);
            Assert.Equal(1, atr.levelPriority);
            Assert.True(atr.isCanWrite);
            Assert.False(atr.isCanRead);
            Assert.Equal(0x05, atr.GetByte());
        }
    }
}
