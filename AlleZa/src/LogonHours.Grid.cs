/*
 * Lets the user edit a weekly grid of 168 hour panels and converts it to and from a 21-byte
 * bitmask with one bit per hour, shifted by the local time-zone offset in whole hours. Load reads
 * that offset, hooks every panel's Click and paints all panels allowed. Clicks and the day, hour
 * and all buttons then recolour panels. getLogonHours reads the colours into bits and
 * setLogonHours writes bits back as colours. A panel's BackColor is the only state, so each
 * mapping works by comparing it with the colour fields.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlleZa
{
    public partial class LogonHours : UserControl
    {
		/// <summary>
		/// Under default Ansi struct marshalling each char field takes one byte, so these 64 fields
		/// span the 64 bytes of a 32-character UTF-16 name, with the charNN fields on the low bytes
		/// and the junkNN fields on the high bytes.
		/// </summary>
		public struct STRING_OF_CHARS
        {
            public char char00;
            public char junk00;
            public char char01;
            public char junk01;
            public char char02;
            public char junk02;
            public char char03;
            public char junk03;
            public char char04;
            public char junk04;
            public char char05;
            public char junk05;
            public char char06;
            public char junk06;
            public char char07;
            public char junk07;
            public char char08;
            public char junk08;
            public char char09;
            public char junk09;
            public char char10;
            public char junk10;
            public char char11;
            public char junk11;
            public char char12;
            public char junk12;
            public char char13;
            public char junk13;
            public char char14;
            public char junk14;
            public char char15;
            public char junk15;
            public char char16;
            public char junk16;
            public char char17;
            public char junk17;
            public char char18;
            public char junk18;
            public char char19;
            public char junk19;
            public char char20;
            public char junk20;
            public char char21;
            public char junk21;
            public char char22;
            public char junk22;
            public char char23;
            public char junk23;
            public char char24;
            public char junk24;
            public char char25;
            public char junk25;
            public char char26;
            public char junk26;
            public char char27;
            public char junk27;
            public char char28;
            public char junk28;
            public char char29;
            public char junk29;
            public char char30;
            public char junk30;
            public char char31;
            public char junk31;
        }
        /// <summary>
        /// Eight ushort fields in the same order as the Win32 SYSTEMTIME layout.
        /// </summary>
        public struct SYSTEMTIME
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Millisecond;
        }
        /// <summary>
        /// Mirrors the Win32 time-zone record field by field so GetTimeZoneInformation can fill it;
        /// only Bias is read here.
        /// </summary>
        public struct TIME_ZONE_INFORMATION
        {
            public int Bias;
            public STRING_OF_CHARS StdName;
            public SYSTEMTIME StdDate;
            public int StdBias;
            public STRING_OF_CHARS DayName;
            public SYSTEMTIME DayDate;
            public int DayBias;
        }
        void getTimeZoneBias()
        {
            TIME_ZONE_INFORMATION tzi = new TIME_ZONE_INFORMATION();
            GetTimeZoneInformation(ref tzi);
            // Bias is in minutes, with UTC = local time + Bias, and is rounded to whole hours. For
            // example, 300 becomes 5. Math.Round rounds halves to even, so 330 becomes 6 and 270
            // becomes 4.
            tzBias = (short)Math.Round(tzi.Bias / 60d);
        }
        byte[] getLogonHours()
        {
            // 21 bytes × 8 bits = 168, one bit for each hour of the week.
            byte[] bytLogonHours = new byte[21];
            short indxHr;
            short hourNo;
            short indxByte;
            short indxBit;
            Panel pnlLH;
            for (indxHr = 1; indxHr <= 168; indxHr++)
            {
                pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(indxHr)]));
                // Shifts the local panel hour into UTC and wraps it once into the range 0..167.
                // With tzBias 5, panel 168 gives 167+5 = 172, which wraps to 4 (byte 0, bit 4).
                // The single wrap only holds while |tzBias| is below 168.
                hourNo = (short)(indxHr - 1 + tzBias);
                if (hourNo > 167)
                    hourNo = (short)(hourNo - 168);
                else if (hourNo < 0)
                    hourNo = (short)(hourNo + 168);
                indxByte = (short)Math.Round(Math.Floor(hourNo / 8d));
                indxBit = (short)(hourNo % 8);
                // Only a panel whose BackColor equals allowedColor sets its bit; any other colour
                // leaves it 0.
                if (pnlLH.BackColor == allowedColor)
                    bytLogonHours[indxByte] = (byte)(bytLogonHours[indxByte] | (ulong)Math.Round(Math.Pow(2.0d, indxBit)));
            }
            return bytLogonHours;
        }
        void setLogonHours(byte[] bytLogonHours)
        {
            int indxByte = 0;
            short indxBit;
            foreach (byte bytLogonHour in bytLogonHours)
            {
                for (indxBit = 0; indxBit <= 7; indxBit++)
                {
                    // Inverse of getLogonHours. With tzBias 5, byte 0 bit 5 gives 5-5 = 0, which
                    // is panel 1, so a round trip returns each bit to its panel.
                    short hourNo = (short)(8 * indxByte + indxBit - tzBias);

                    if (hourNo < 0)
                        hourNo = (short)(hourNo + 168);
                    if (hourNo > 167)
                        hourNo = (short)(hourNo - 168);

                    // Bits beyond 21 bytes give hour numbers that one wrap cannot bring back into
                    // range, so the input is expected to hold exactly 21 bytes.
                    var pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(hourNo + 1)]));
                    // Every bit is written as a colour: set bits become allowedColor and clear
                    // bits become deniedColor, whatever the current Enabled state.
                    if (((ulong)bytLogonHour & (ulong)Math.Round(Math.Pow(2.0d, indxBit))) != 0)
                        pnlLH.BackColor = allowedColor;
                    else
                        pnlLH.BackColor = deniedColor;
                }
                indxByte = indxByte + 1;
            }
        }
        void pnlLH_Change(object sender, EventArgs e)
        {
            var pnlLH = (Panel)sender;
            // Any colour other than deniedColor, including a disabled colour, becomes deniedColor.
            if (pnlLH.BackColor == deniedColor)
                pnlLH.BackColor = allowedColor;
            else
                pnlLH.BackColor = deniedColor;
        }
        void bttnAll_Click(object sender, EventArgs e)
        {
            toggleAllowed(1, 168);
        }
        void bttnHr_Click(object sender, EventArgs e)
        {
            var bttn = (Button)sender;
            // The button name from character index 6 onward must parse as a number 1..24. That
            // number selects the hour column handled by the one-argument toggleAllowed.
            short bttnNo = Conversions.ToShort(bttn.Name.Substring(6));
            toggleAllowed(bttnNo);
        }
        void LogonHours_EnabledChanged(object sender, EventArgs e)
        {
            setColors();
        }
        /// <summary>
        /// Swaps between the normal and disabled palettes by exact colour match, so a panel whose
        /// colour matches neither pair is left unchanged.
        /// </summary>
        void setColors()
        {
            Panel pnlLH;
            if (Enabled)
            {
                for (short hourNo = 1; hourNo <= 168; hourNo++)
                {
                    pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(hourNo)]));

                    // A null disabled colour is compared as Color.Empty. Because the allowed match
                    // is tested first, equal disabled colours all come back as allowedColor.
                    if (pnlLH.BackColor == (disabledAllowedColor != null ? (Color)disabledAllowedColor : default(Color)))
                        pnlLH.BackColor = allowedColor;
                    else if (pnlLH.BackColor == (disabledDeniedColor != null ? (Color)disabledDeniedColor : default(Color)))
                        pnlLH.BackColor = deniedColor;
                }
            }
            else
            {
                for (short hourNo = 1; hourNo <= 168; hourNo++)
                {
                    pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(hourNo)]));
                    if (pnlLH.BackColor == allowedColor)
                        pnlLH.BackColor = (disabledAllowedColor != null ? (Color)disabledAllowedColor : default(Color));
                    else if (pnlLH.BackColor == deniedColor)
                        pnlLH.BackColor = (disabledDeniedColor != null ? (Color)disabledDeniedColor : default(Color));
                }
            }
        }
        void LogonHours_Load(object sender, EventArgs e)
        {
            // The offset must be read before any bit conversion, because getLogonHours and
            // setLogonHours both shift by tzBias.
            getTimeZoneBias();
            short indxHr;
            for (indxHr = 1; indxHr <= 168; indxHr++)
            {
                var pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(indxHr)]));
                // Handlers are attached once here, so running Load again would toggle a panel
                // twice per click.
                pnlLH.Click += pnlLH_Change;
                if (Enabled)
                    pnlLH.BackColor = allowedColor;
                else
                    pnlLH.BackColor = (disabledAllowedColor != null ? (Color)disabledAllowedColor : default(Color));
            }
        }
        void bttnSunday_Click(object sender, EventArgs e)
        {
            toggleAllowed(1, 24);
        }
        void bttnMonday_Click(object sender, EventArgs e)
        {
            toggleAllowed(25, 48);
        }
        void bttnTuesday_Click(object sender, EventArgs e)
        {
            toggleAllowed(49, 72);
        }
        void bttnWednesday_Click(object sender, EventArgs e)
        {
            toggleAllowed(73, 96);
        }
        void bttnThursday_Click(object sender, EventArgs e)
        {
            toggleAllowed(97, 120);
        }
        void bttnFriday_Click(object sender, EventArgs e)
        {
            toggleAllowed(121, 144);
        }
        void bttnSaturday_Click(object sender, EventArgs e)
        {
            toggleAllowed(145, 168);
        }
        /// <summary>
        /// Applies a majority rule to panels startNo..endNo: mostly allowed becomes all denied,
        /// otherwise all allowed.
        /// </summary>
        void toggleAllowed(short startNo, short endNo)
        {
            short cnt = 0;
            Panel pnlLH;
            for (var i = startNo; i <= endNo; i++)
            {
                pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(i)]));
                if (pnlLH.BackColor == allowedColor)
                    cnt = (short)(cnt + 1);
            }

            // The threshold is truncated toward zero. For a day, (24-1)/2 = 11.5 becomes 11, so 12
            // or more allowed panels make the whole day denied. For the full week, (168-1)/2 gives
            // 83.
            Color colr = (cnt > (short)((endNo - startNo) / 2d)) ? deniedColor : allowedColor;

            for (var i = startNo; i <= endNo; i++)
            {
                pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(i)]));
                pnlLH.BackColor = colr;
            }
        }
        /// <summary>
        /// Walks one hour across all seven days: panels bttnNo, bttnNo+24, up to bttnNo+144.
        /// </summary>
        void toggleAllowed(short bttnNo)
        {
            short endNo = (short)(bttnNo + 144);
            short incr = 24;
            Panel pnlLH;
            short cnt = 0;
            for (short i = bttnNo; i <= endNo; i = (short)(i + incr))
            {
                pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(i)]));
                if (pnlLH.BackColor == allowedColor)
                    cnt = (short)(cnt + 1);
            }

            // With seven panels, 4 or more allowed set all seven denied, and 3 or fewer set all
            // seven allowed.
            Color colr = (cnt <= 3) ? allowedColor : deniedColor;

            for (short i = bttnNo; i <= endNo; i = (short)(i + incr))
            {
                pnlLH = ((Panel)(Controls["pnlLH" + Conversions.ToString(i)]));
                pnlLH.BackColor = colr;
            }
        }
    }
}
