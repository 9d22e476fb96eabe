/*
 * Holds a fixed, gap-free block of 197 public integer constants, Op10001 through Op10197, each
 * with a value equal to the number in its name. Nothing here reads or writes state. The class is
 * only a shared table of names that other code can use in place of bare numbers, for example in
 * switch labels or comparisons. Because they are declared const, their values are copied into each
 * calling assembly when it is compiled, so a change to a number here only reaches callers after
 * they are rebuilt.
 */
namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Not declared static, so the constructor below lets code create instances. Every member is a
	/// const, which is implicitly static, so it is read through the type name, as in
	/// OpDefine.Op10001, and takes no per-instance storage.
	/// </summary>
	public class OpDefine
	{
		/// <summary>
		/// Start of the block: the lowest value is 10001, and each following field adds exactly
		/// one. A value v therefore maps to the field named Op followed by v; for instance, 10042
		/// is Op10042, the 42nd field.
		/// </summary>
		public const int Op10001 = 10001;

		public const int Op10002 = 10002;

		public const int Op10003 = 10003;

		public const int Op10004 = 10004;

		public const int Op10005 = 10005;

		public const int Op10006 = 10006;

		public const int Op10007 = 10007;

		public const int Op10008 = 10008;

		public const int Op10009 = 10009;

		public const int Op10010 = 10010;

		public const int Op10011 = 10011;

		public const int Op10012 = 10012;

		public const int Op10013 = 10013;

		public const int Op10014 = 10014;

		public const int Op10015 = 10015;

		public const int Op10016 = 10016;

		public const int Op10017 = 10017;

		public const int Op10018 = 10018;

		public const int Op10019 = 10019;

		public const int Op10020 = 10020;

		public const int Op10021 = 10021;

		public const int Op10022 = 10022;

		public const int Op10023 = 10023;

		public const int Op10024 = 10024;

		public const int Op10025 = 10025;

		public const int Op10026 = 10026;

		public const int Op10027 = 10027;

		public const int Op10028 = 10028;

		public const int Op10029 = 10029;

		public const int Op10030 = 10030;

		public const int Op10031 = 10031;

		public const int Op10032 = 10032;

		public const int Op10033 = 10033;

		public const int Op10034 = 10034;

		public const int Op10035 = 10035;

		public const int Op10036 = 10036;

		public const int Op10037 = 10037;

		public const int Op10038 = 10038;

		public const int Op10039 = 10039;

		public const int Op10040 = 10040;

		public const int Op10041 = 10041;

		public const int Op10042 = 10042;

		public const int Op10043 = 10043;

		public const int Op10044 = 10044;

		public const int Op10045 = 10045;

		public const int Op10046 = 10046;

		public const int Op10047 = 10047;

		public const int Op10048 = 10048;

		public const int Op10049 = 10049;

		/// <summary>
		/// Every value in the block is distinct, so a switch statement can list any mix of these
		/// constants as case labels without a duplicate-label compile error.
		/// </summary>
		public const int Op10050 = 10050;

		public const int Op10051 = 10051;

		public const int Op10052 = 10052;

		public const int Op10053 = 10053;

		public const int Op10054 = 10054;

		public const int Op10055 = 10055;

		public const int Op10056 = 10056;

		public const int Op10057 = 10057;

		public const int Op10058 = 10058;

		public const int Op10059 = 10059;

		public const int Op10060 = 10060;

		public const int Op10061 = 10061;

		public const int Op10062 = 10062;

		public const int Op10063 = 10063;

		public const int Op10064 = 10064;

		public const int Op10065 = 10065;

		public const int Op10066 = 10066;

		public const int Op10067 = 10067;

		public const int Op10068 = 10068;

		public const int Op10069 = 10069;

		public const int Op10070 = 10070;

		public const int Op10071 = 10071;

		public const int Op10072 = 10072;

		public const int Op10073 = 10073;

		public const int Op10074 = 10074;

		public const int Op10075 = 10075;

		public const int Op10076 = 10076;

		public const int Op10077 = 10077;

		public const int Op10078 = 10078;

		public const int Op10079 = 10079;

		public const int Op10080 = 10080;

		public const int Op10081 = 10081;

		public const int Op10082 = 10082;

		public const int Op10083 = 10083;

		public const int Op10084 = 10084;

		public const int Op10085 = 10085;

		public const int Op10086 = 10086;

		public const int Op10087 = 10087;

		public const int Op10088 = 10088;

		public const int Op10089 = 10089;

		public const int Op10090 = 10090;

		public const int Op10091 = 10091;

		public const int Op10092 = 10092;

		public const int Op10093 = 10093;

		public const int Op10094 = 10094;

		public const int Op10095 = 10095;

		public const int Op10096 = 10096;

		public const int Op10097 = 10097;

		public const int Op10098 = 10098;

		public const int Op10099 = 10099;

		/// <summary>
		/// Since the range has no gaps, a caller can test whether a number falls inside it with two
		/// comparisons, 10001 &lt;= v &amp;&amp; v &lt;= 10197, rather than naming each field. For
		/// v = 10100 both comparisons hold.
		/// </summary>
		public const int Op10100 = 10100;

		public const int Op10101 = 10101;

		public const int Op10102 = 10102;

		public const int Op10103 = 10103;

		public const int Op10104 = 10104;

		public const int Op10105 = 10105;

		public const int Op10106 = 10106;

		public const int Op10107 = 10107;

		public const int Op10108 = 10108;

		public const int Op10109 = 10109;

		public const int Op10110 = 10110;

		public const int Op10111 = 10111;

		public const int Op10112 = 10112;

		public const int Op10113 = 10113;

		public const int Op10114 = 10114;

		public const int Op10115 = 10115;

		public const int Op10116 = 10116;

		public const int Op10117 = 10117;

		public const int Op10118 = 10118;

		public const int Op10119 = 10119;

		public const int Op10120 = 10120;

		public const int Op10121 = 10121;

		public const int Op10122 = 10122;

		public const int Op10123 = 10123;

		public const int Op10124 = 10124;

		public const int Op10125 = 10125;

		public const int Op10126 = 10126;

		public const int Op10127 = 10127;

		public const int Op10128 = 10128;

		public const int Op10129 = 10129;

		public const int Op10130 = 10130;

		public const int Op10131 = 10131;

		public const int Op10132 = 10132;

		public const int Op10133 = 10133;

		public const int Op10134 = 10134;

		public const int Op10135 = 10135;

		public const int Op10136 = 10136;

		public const int Op10137 = 10137;

		public const int Op10138 = 10138;

		public const int Op10139 = 10139;

		public const int Op10140 = 10140;

		public const int Op10141 = 10141;

		public const int Op10142 = 10142;

		public const int Op10143 = 10143;

		public const int Op10144 = 10144;

		public const int Op10145 = 10145;

		public const int Op10146 = 10146;

		public const int Op10147 = 10147;

		/// <summary>
		/// Being compile-time constants, these can also appear where C# demands constant
		/// expressions, such as attribute arguments, optional parameter defaults and other const
		/// declarations. For example, a const int declared as Op10148 + 1 evaluates to 10149 at
		/// compile time.
		/// </summary>
		public const int Op10148 = 10148;

		public const int Op10149 = 10149;

		public const int Op10150 = 10150;

		public const int Op10151 = 10151;

		public const int Op10152 = 10152;

		public const int Op10153 = 10153;

		public const int Op10154 = 10154;

		public const int Op10155 = 10155;

		public const int Op10156 = 10156;

		public const int Op10157 = 10157;

		public const int Op10158 = 10158;

		public const int Op10159 = 10159;

		public const int Op10160 = 10160;

		public const int Op10161 = 10161;

		public const int Op10162 = 10162;

		public const int Op10163 = 10163;

		public const int Op10164 = 10164;

		public const int Op10165 = 10165;

		public const int Op10166 = 10166;

		public const int Op10167 = 10167;

		public const int Op10168 = 10168;

		public const int Op10169 = 10169;

		public const int Op10170 = 10170;

		public const int Op10171 = 10171;

		public const int Op10172 = 10172;

		public const int Op10173 = 10173;

		public const int Op10174 = 10174;

		public const int Op10175 = 10175;

		public const int Op10176 = 10176;

		public const int Op10177 = 10177;

		public const int Op10178 = 10178;

		public const int Op10179 = 10179;

		public const int Op10180 = 10180;

		public const int Op10181 = 10181;

		public const int Op10182 = 10182;

		public const int Op10183 = 10183;

		public const int Op10184 = 10184;

		public const int Op10185 = 10185;

		public const int Op10186 = 10186;

		public const int Op10187 = 10187;

		public const int Op10188 = 10188;

		public const int Op10189 = 10189;

		public const int Op10190 = 10190;

		public const int Op10191 = 10191;

		public const int Op10192 = 10192;

		public const int Op10193 = 10193;

		public const int Op10194 = 10194;

		public const int Op10195 = 10195;

		public const int Op10196 = 10196;

		/// <summary>
		/// Highest value in the block. A constant appended after it would continue the pattern as
		/// Op10198 = 10198, and any caller that treats 10197 as the upper bound would then leave it
		/// out.
		/// </summary>
		public const int Op10197 = 10197;

		/// <summary>
		/// Empty public constructor that runs no statements, so constructing OpDefine has no side
		/// effects and cannot alter any value above.
		/// </summary>
		public OpDefine()
		{
		}
	}
}
