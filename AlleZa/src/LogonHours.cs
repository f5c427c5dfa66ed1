/*
 * Holds the state of a Windows Forms user control: a large set of child controls, two pairs of
 * colour settings, a 16-bit signed field and a static entry point into the Windows time zone API.
 * The 168 panels numbered 1 to 168 match, by count, the seven day buttons times the 24 hour
 * buttons, giving one panel per day and hour pair. None of the fields has an initializer, so each
 * control field is null, each Color is Color.Empty and the short is zero until something assigns
 * it. GetTimeZoneInformation is static and can be called before any control exists; it fills the
 * structure passed to it by reference.
 */
namespace AlleZa {
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    [DesignerGenerated()]
    public partial class LogonHours : System.Windows.Forms.UserControl {
        /// <summary>
        /// IContainer from System.ComponentModel groups components so that disposing the container
        /// disposes each one it holds; while this field is null there is nothing to dispose through
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// The panel fields are not declared in numeric order (25 comes first and 1 comes last), so
        /// a panel is identified by the number in its name, never by its place in this list.
        /// </summary>
        private System.Windows.Forms.Panel _pnlLH25;
        
        /// <summary>
        /// Seven day buttons, Monday to Sunday, declared in no weekday order (Monday, Tuesday,
        /// Sunday, Saturday, Friday, Thursday, Wednesday); like every control field here it holds
        /// null until a control is assigned.
        /// </summary>
        private System.Windows.Forms.Button _bttnMonday;
        
        private System.Windows.Forms.Button _bttnTuesday;
        
        private System.Windows.Forms.Button _bttnSunday;
        
        private System.Windows.Forms.Button _bttnSaturday;
        
        private System.Windows.Forms.Button _bttnFriday;
        
        private System.Windows.Forms.Button _bttnThursday;
        
        private System.Windows.Forms.Button _bttnWednesday;
        
        /// <summary>
        /// Hour buttons run from Hr1 to Hr24, 24 in all, declared as 1, 2, 3, then 19, 20, 18 down
        /// to 4, then 21, 22, 24, 23; checked one by one, each number appears exactly once.
        /// </summary>
        private System.Windows.Forms.Button _bttnHr1;
        
        private System.Windows.Forms.Button _bttnHr2;
        
        private System.Windows.Forms.Button _bttnHr3;
        
        private System.Windows.Forms.Button _bttnHr19;
        
        private System.Windows.Forms.Button _bttnHr20;
        
        private System.Windows.Forms.Button _bttnHr18;
        
        private System.Windows.Forms.Button _bttnHr17;
        
        private System.Windows.Forms.Button _bttnHr16;
        
        private System.Windows.Forms.Button _bttnHr15;
        
        private System.Windows.Forms.Button _bttnHr14;
        
        private System.Windows.Forms.Button _bttnHr13;
        
        private System.Windows.Forms.Button _bttnHr12;
        
        private System.Windows.Forms.Button _bttnHr11;
        
        private System.Windows.Forms.Button _bttnHr10;
        
        private System.Windows.Forms.Button _bttnHr9;
        
        private System.Windows.Forms.Button _bttnHr8;
        
        private System.Windows.Forms.Button _bttnHr7;
        
        private System.Windows.Forms.Button _bttnHr6;
        
        private System.Windows.Forms.Button _bttnHr5;
        
        private System.Windows.Forms.Button _bttnHr4;
        
        /// <summary>
        /// With pnlLH25 this opens the run from 25 to 48, declared as 25, 26, 29, 28, 27, 30, 32,
        /// 31, 33, 40 down to 34, 41, 43, 42, 44, then 48 down to 45 further on.
        /// </summary>
        private System.Windows.Forms.Panel _pnlLH26;
        
        private System.Windows.Forms.Panel _pnlLH29;
        
        private System.Windows.Forms.Panel _pnlLH28;
        
        private System.Windows.Forms.Panel _pnlLH27;
        
        private System.Windows.Forms.Panel _pnlLH30;
        
        private System.Windows.Forms.Panel _pnlLH32;
        
        private System.Windows.Forms.Panel _pnlLH31;
        
        private System.Windows.Forms.Panel _pnlLH33;
        
        private System.Windows.Forms.Panel _pnlLH40;
        
        private System.Windows.Forms.Panel _pnlLH39;
        
        private System.Windows.Forms.Panel _pnlLH38;
        
        private System.Windows.Forms.Panel _pnlLH37;
        
        private System.Windows.Forms.Panel _pnlLH36;
        
        private System.Windows.Forms.Panel _pnlLH35;
        
        private System.Windows.Forms.Panel _pnlLH34;
        
        private System.Windows.Forms.Panel _pnlLH41;
        
        private System.Windows.Forms.Panel _pnlLH43;
        
        private System.Windows.Forms.Panel _pnlLH42;
        
        private System.Windows.Forms.Panel _pnlLH44;
        
        /// <summary>
        /// The only Button field whose name names neither a day nor an hour, besides the seven day
        /// buttons and the 24 hour buttons.
        /// </summary>
        private System.Windows.Forms.Button _bttnAll;
        
        /// <summary>
        /// Labels are numbered 1 to 26 and nothing here sets their text; Label1 to Label13 appear
        /// among the first panels, Label14 to Label25 after all the panels, and Label26 after the
        /// picture boxes.
        /// </summary>
        private System.Windows.Forms.Label _Label1;
        
        private System.Windows.Forms.Label _Label2;
        
        private System.Windows.Forms.Label _Label3;
        
        private System.Windows.Forms.Label _Label4;
        
        private System.Windows.Forms.Label _Label5;
        
        private System.Windows.Forms.Label _Label6;
        
        private System.Windows.Forms.Panel _pnlLH48;
        
        private System.Windows.Forms.Label _Label7;
        
        private System.Windows.Forms.Label _Label8;
        
        private System.Windows.Forms.Label _Label9;
        
        private System.Windows.Forms.Label _Label10;
        
        private System.Windows.Forms.Label _Label11;
        
        private System.Windows.Forms.Label _Label12;
        
        private System.Windows.Forms.Label _Label13;
        
        private System.Windows.Forms.Panel _pnlLH47;
        
        private System.Windows.Forms.Panel _pnlLH46;
        
        private System.Windows.Forms.Panel _pnlLH45;
        
        private System.Windows.Forms.Button _bttnHr21;
        
        private System.Windows.Forms.Button _bttnHr22;
        
        private System.Windows.Forms.Button _bttnHr24;
        
        private System.Windows.Forms.Button _bttnHr23;
        
        /// <summary>
        /// Each run of 24 panels from 49 to 72 up to 145 to 168 is declared in one repeated
        /// pattern; for this run it is 72, 71, 70, 69, 68, 66, 67, 65, 58 up to 64, 57, 55, 56, 54,
        /// 51, 52, 53, 50, 49.
        /// </summary>
        private System.Windows.Forms.Panel _pnlLH72;
        
        private System.Windows.Forms.Panel _pnlLH71;
        
        private System.Windows.Forms.Panel _pnlLH70;
        
        private System.Windows.Forms.Panel _pnlLH69;
        
        private System.Windows.Forms.Panel _pnlLH68;
        
        private System.Windows.Forms.Panel _pnlLH66;
        
        private System.Windows.Forms.Panel _pnlLH67;
        
        private System.Windows.Forms.Panel _pnlLH65;
        
        private System.Windows.Forms.Panel _pnlLH58;
        
        private System.Windows.Forms.Panel _pnlLH59;
        
        private System.Windows.Forms.Panel _pnlLH60;
        
        private System.Windows.Forms.Panel _pnlLH61;
        
        private System.Windows.Forms.Panel _pnlLH62;
        
        private System.Windows.Forms.Panel _pnlLH63;
        
        private System.Windows.Forms.Panel _pnlLH64;
        
        private System.Windows.Forms.Panel _pnlLH57;
        
        private System.Windows.Forms.Panel _pnlLH55;
        
        private System.Windows.Forms.Panel _pnlLH56;
        
        private System.Windows.Forms.Panel _pnlLH54;
        
        private System.Windows.Forms.Panel _pnlLH51;
        
        private System.Windows.Forms.Panel _pnlLH52;
        
        private System.Windows.Forms.Panel _pnlLH53;
        
        private System.Windows.Forms.Panel _pnlLH50;
        
        private System.Windows.Forms.Panel _pnlLH49;
        
        private System.Windows.Forms.Panel _pnlLH96;
        
        private System.Windows.Forms.Panel _pnlLH95;
        
        private System.Windows.Forms.Panel _pnlLH94;
        
        private System.Windows.Forms.Panel _pnlLH93;
        
        private System.Windows.Forms.Panel _pnlLH92;
        
        private System.Windows.Forms.Panel _pnlLH90;
        
        private System.Windows.Forms.Panel _pnlLH91;
        
        private System.Windows.Forms.Panel _pnlLH89;
        
        private System.Windows.Forms.Panel _pnlLH82;
        
        private System.Windows.Forms.Panel _pnlLH83;
        
        private System.Windows.Forms.Panel _pnlLH84;
        
        private System.Windows.Forms.Panel _pnlLH85;
        
        private System.Windows.Forms.Panel _pnlLH86;
        
        private System.Windows.Forms.Panel _pnlLH87;
        
        private System.Windows.Forms.Panel _pnlLH88;
        
        private System.Windows.Forms.Panel _pnlLH81;
        
        private System.Windows.Forms.Panel _pnlLH79;
        
        private System.Windows.Forms.Panel _pnlLH80;
        
        private System.Windows.Forms.Panel _pnlLH78;
        
        private System.Windows.Forms.Panel _pnlLH75;
        
        private System.Windows.Forms.Panel _pnlLH76;
        
        private System.Windows.Forms.Panel _pnlLH77;
        
        private System.Windows.Forms.Panel _pnlLH74;
        
        private System.Windows.Forms.Panel _pnlLH73;
        
        private System.Windows.Forms.Panel _pnlLH120;
        
        private System.Windows.Forms.Panel _pnlLH119;
        
        private System.Windows.Forms.Panel _pnlLH118;
        
        private System.Windows.Forms.Panel _pnlLH117;
        
        private System.Windows.Forms.Panel _pnlLH116;
        
        private System.Windows.Forms.Panel _pnlLH114;
        
        private System.Windows.Forms.Panel _pnlLH115;
        
        private System.Windows.Forms.Panel _pnlLH113;
        
        private System.Windows.Forms.Panel _pnlLH106;
        
        private System.Windows.Forms.Panel _pnlLH107;
        
        private System.Windows.Forms.Panel _pnlLH108;
        
        private System.Windows.Forms.Panel _pnlLH109;
        
        private System.Windows.Forms.Panel _pnlLH110;
        
        private System.Windows.Forms.Panel _pnlLH111;
        
        private System.Windows.Forms.Panel _pnlLH112;
        
        private System.Windows.Forms.Panel _pnlLH105;
        
        private System.Windows.Forms.Panel _pnlLH103;
        
        private System.Windows.Forms.Panel _pnlLH104;
        
        private System.Windows.Forms.Panel _pnlLH102;
        
        private System.Windows.Forms.Panel _pnlLH99;
        
        private System.Windows.Forms.Panel _pnlLH100;
        
        private System.Windows.Forms.Panel _pnlLH101;
        
        private System.Windows.Forms.Panel _pnlLH98;
        
        private System.Windows.Forms.Panel _pnlLH97;
        
        private System.Windows.Forms.Panel _pnlLH144;
        
        private System.Windows.Forms.Panel _pnlLH143;
        
        private System.Windows.Forms.Panel _pnlLH142;
        
        private System.Windows.Forms.Panel _pnlLH141;
        
        private System.Windows.Forms.Panel _pnlLH140;
        
        private System.Windows.Forms.Panel _pnlLH138;
        
        private System.Windows.Forms.Panel _pnlLH139;
        
        private System.Windows.Forms.Panel _pnlLH137;
        
        private System.Windows.Forms.Panel _pnlLH130;
        
        private System.Windows.Forms.Panel _pnlLH131;
        
        private System.Windows.Forms.Panel _pnlLH132;
        
        private System.Windows.Forms.Panel _pnlLH133;
        
        private System.Windows.Forms.Panel _pnlLH134;
        
        private System.Windows.Forms.Panel _pnlLH135;
        
        private System.Windows.Forms.Panel _pnlLH136;
        
        private System.Windows.Forms.Panel _pnlLH129;
        
        private System.Windows.Forms.Panel _pnlLH127;
        
        private System.Windows.Forms.Panel _pnlLH128;
        
        private System.Windows.Forms.Panel _pnlLH126;
        
        private System.Windows.Forms.Panel _pnlLH123;
        
        private System.Windows.Forms.Panel _pnlLH124;
        
        private System.Windows.Forms.Panel _pnlLH125;
        
        private System.Windows.Forms.Panel _pnlLH122;
        
        private System.Windows.Forms.Panel _pnlLH121;
        
        private System.Windows.Forms.Panel _pnlLH168;
        
        private System.Windows.Forms.Panel _pnlLH167;
        
        private System.Windows.Forms.Panel _pnlLH166;
        
        private System.Windows.Forms.Panel _pnlLH165;
        
        private System.Windows.Forms.Panel _pnlLH164;
        
        private System.Windows.Forms.Panel _pnlLH162;
        
        private System.Windows.Forms.Panel _pnlLH163;
        
        private System.Windows.Forms.Panel _pnlLH161;
        
        private System.Windows.Forms.Panel _pnlLH154;
        
        private System.Windows.Forms.Panel _pnlLH155;
        
        private System.Windows.Forms.Panel _pnlLH156;
        
        private System.Windows.Forms.Panel _pnlLH157;
        
        private System.Windows.Forms.Panel _pnlLH158;
        
        private System.Windows.Forms.Panel _pnlLH159;
        
        private System.Windows.Forms.Panel _pnlLH160;
        
        private System.Windows.Forms.Panel _pnlLH153;
        
        private System.Windows.Forms.Panel _pnlLH151;
        
        private System.Windows.Forms.Panel _pnlLH152;
        
        private System.Windows.Forms.Panel _pnlLH150;
        
        private System.Windows.Forms.Panel _pnlLH147;
        
        private System.Windows.Forms.Panel _pnlLH148;
        
        private System.Windows.Forms.Panel _pnlLH149;
        
        private System.Windows.Forms.Panel _pnlLH146;
        
        private System.Windows.Forms.Panel _pnlLH145;
        
        /// <summary>
        /// The run from 1 to 24 comes last and follows the same pattern as the runs from 49 onward;
        /// with 25 to 48 at the top, every number from 1 to 168 appears exactly once.
        /// </summary>
        private System.Windows.Forms.Panel _pnlLH24;
        
        private System.Windows.Forms.Panel _pnlLH23;
        
        private System.Windows.Forms.Panel _pnlLH22;
        
        private System.Windows.Forms.Panel _pnlLH21;
        
        private System.Windows.Forms.Panel _pnlLH20;
        
        private System.Windows.Forms.Panel _pnlLH18;
        
        private System.Windows.Forms.Panel _pnlLH19;
        
        private System.Windows.Forms.Panel _pnlLH17;
        
        private System.Windows.Forms.Panel _pnlLH10;
        
        private System.Windows.Forms.Panel _pnlLH11;
        
        private System.Windows.Forms.Panel _pnlLH12;
        
        private System.Windows.Forms.Panel _pnlLH13;
        
        private System.Windows.Forms.Panel _pnlLH14;
        
        private System.Windows.Forms.Panel _pnlLH15;
        
        private System.Windows.Forms.Panel _pnlLH16;
        
        private System.Windows.Forms.Panel _pnlLH9;
        
        private System.Windows.Forms.Panel _pnlLH7;
        
        private System.Windows.Forms.Panel _pnlLH8;
        
        private System.Windows.Forms.Panel _pnlLH6;
        
        private System.Windows.Forms.Panel _pnlLH3;
        
        private System.Windows.Forms.Panel _pnlLH4;
        
        private System.Windows.Forms.Panel _pnlLH5;
        
        private System.Windows.Forms.Panel _pnlLH2;
        
        private System.Windows.Forms.Panel _pnlLH1;
        
        private System.Windows.Forms.Label _Label14;
        
        private System.Windows.Forms.Label _Label15;
        
        private System.Windows.Forms.Label _Label16;
        
        private System.Windows.Forms.Label _Label17;
        
        private System.Windows.Forms.Label _Label18;
        
        private System.Windows.Forms.Label _Label19;
        
        private System.Windows.Forms.Label _Label20;
        
        private System.Windows.Forms.Label _Label21;
        
        private System.Windows.Forms.Label _Label22;
        
        private System.Windows.Forms.Label _Label23;
        
        private System.Windows.Forms.Label _Label24;
        
        private System.Windows.Forms.Label _Label25;
        
        /// <summary>
        /// Three picture boxes, one sun and two moon, with no image stated here; a PictureBox shows
        /// nothing until its Image is set.
        /// </summary>
        private System.Windows.Forms.PictureBox _picSun;
        
        private System.Windows.Forms.PictureBox _picMoon1;
        
        private System.Windows.Forms.PictureBox _picMoon2;
        
        private System.Windows.Forms.Label _Label26;
        
        /// <summary>
        /// Color is a struct, so this field starts as Color.Empty, with IsEmpty true and all four
        /// ARGB parts 0, until a real colour is assigned.
        /// </summary>
        private System.Drawing.Color allowedColor;
        
        /// <summary>
        /// Pairs with allowedColor; if both hold the same value, the two states can no longer be
        /// told apart by colour alone.
        /// </summary>
        private System.Drawing.Color deniedColor;
        
        /// <summary>
        /// Typed object rather than Color, so it holds a boxed value and starts as null; reading it
        /// as a Color needs a cast, and unboxing null into the Color struct throws
        /// NullReferenceException, so it must be set first.
        /// </summary>
        private object disabledAllowedColor;
        
        /// <summary>
        /// Same rule as disabledAllowedColor; a value of any type can be stored here, and casting a
        /// boxed value of another type to Color throws InvalidCastException, so what is stored and
        /// what is read must agree.
        /// </summary>
        private object disabledDeniedColor;
        
        /// <summary>
        /// A 16-bit signed field with range -32768 to 32767; storing a 32-bit int here needs an
        /// explicit cast, and in an unchecked context an out-of-range value wraps, for example
        /// 40000 becomes -25536. A Windows time zone bias in minutes (UTC equals local time plus
        /// bias, so UTC+2 gives -120) stays well inside this range, because real offsets reach at
        /// most 14 hours, or 840 minutes.
        /// </summary>
        private short tzBias;
        
        /// <summary>
        /// Binds to the Win32 function of the same name in kernel32, and the loader appends the
        /// .dll extension. ExactSpelling stops the marshaler from trying A or W suffixed names, and
        /// the function is exported under this plain name. The native code fills 172 bytes: a
        /// 4-byte bias, two 32-character wide-string names, two 16-byte SYSTEMTIME dates and two
        /// 4-byte biases, so TIME_ZONE_INFORMATION must marshal to that layout. A return of 0, 1 or
        /// 2 means unknown, standard or daylight time; -1 means failure, and SetLastError lets
        /// Marshal.GetLastWin32Error report the cause right after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint="GetTimeZoneInformation", ExactSpelling=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true)]
        public static extern int GetTimeZoneInformation(ref TIME_ZONE_INFORMATION lpTimeZoneInformation);
    }
}
