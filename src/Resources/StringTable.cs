/*
 * Hands out text kept as one shared block of UTF-8 bytes, decoding each entry only the first time
 * it is asked for. Each numbered accessor first looks in a shared cache slot with the same index.
 * On a miss it passes its fixed index, byte offset and byte length to DecodeString, which decodes
 * that slice of StringData, stores the result in StringCache and returns it. The entries sit back
 * to back in the byte block: each offset is the previous entry's offset plus its length, so the
 * whole table spans bytes 0 through 7639. Both static arrays must be assigned before the first
 * accessor runs, and the two arrays are shared by every caller.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace App.Resources
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal partial class StringTable
    {
        /// <summary>
        /// The encoded text for every entry, read by byte offset and byte length. No initializer is
        /// set here, so it must hold an array before any accessor misses the cache, or the call
        /// throws a NullReferenceException. The last entry ends at offset 7628 plus length 12, so
        /// the array needs at least 7640 bytes. A shorter array makes Encoding.GetString throw
        /// ArgumentOutOfRangeException for the first entry whose slice runs past the end.
        /// </summary>
        internal static byte[] StringData;
        /// <summary>
        /// One slot per entry, indexed by the accessor's number; a null slot means the entry has
        /// not been decoded yet. The highest index used is 353, so the array needs at least 354
        /// slots or the lookup throws IndexOutOfRangeException. Slots are never cleared, so a
        /// decoded string lives as long as the array does. Replacing the array resets the cache,
        /// and the next call to each accessor decodes again from StringData.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Decodes one entry and fills its cache slot, so the same accessor finds it on the next
        /// call. The offset and length are counts of bytes, not characters. A slice that holds
        /// multi-byte UTF-8 sequences gives a string shorter than its length in bytes. The method
        /// does not check the slot first; the accessors do that before calling it, so calling it
        /// directly always decodes again and overwrites the slot.
        /// </summary>
        private static string DecodeString(int index, int offset, int length)
        {
            // Encoding.UTF8 replaces bytes that are not valid UTF-8 with U+FFFD rather than
            // throwing. So a slice that begins or ends inside a multi-byte sequence still decodes,
            // but yields replacement characters instead of failing. A zero length decodes to an
            // empty string without reading any bytes.
            string text = Encoding.UTF8.GetString(StringData, offset, length);
            // Writing the slot before returning is what turns later calls into a plain array read.
            // The store is not guarded by a lock. Two threads that miss at the same time each
            // decode the same bytes and each write the slot; the last write wins, and both strings
            // hold equal text even though they are different objects.
            StringCache[index] = text;
            // The caller gets the same object that was just stored. Later calls to that accessor
            // then return that same object, unless another thread's decode overwrote the slot in
            // between.
            return text;
        }

        /// <summary>
        /// The first entry starts at offset 0 and covers bytes 0 through 9. The null-coalescing
        /// operator calls DecodeString only when slot 0 is null. On the first call, bytes 0 to 9
        /// are decoded into slot 0; later calls return slot 0 directly. If StringCache is null,
        /// this lookup throws before any decoding is tried.
        /// </summary>
        public static string StringEntry0() { return StringCache[0] ?? DecodeString(0, 0, 10); }
        /// <summary>
        /// Offsets follow on from one another: entry 0 ends after 0 + 10 = 10 bytes, so entry 1
        /// starts at 10 and takes bytes 10 through 20.
        /// </summary>
        public static string StringEntry1() { return StringCache[1] ?? DecodeString(1, 10, 11); }
        public static string StringEntry2() { return StringCache[2] ?? DecodeString(2, 21, 2); }
        public static string StringEntry3() { return StringCache[3] ?? DecodeString(3, 23, 76); }
        public static string StringEntry4() { return StringCache[4] ?? DecodeString(4, 99, 61); }
        public static string StringEntry5() { return StringCache[5] ?? DecodeString(5, 160, 94); }
        /// <summary>
        /// With a length of zero, this entry decodes to an empty string. An empty string is not
        /// null, so the ?? check finds it on later calls and does not decode again. It takes up no
        /// bytes, so entry 7 starts at the same offset, 254 = 160 + 94.
        /// </summary>
        public static string StringEntry6() { return StringCache[6] ?? DecodeString(6, 254, 0); }
        /// <summary>
        /// Shares its starting offset with entry 6 because entry 6 takes zero bytes. This entry
        /// covers bytes 254 through 320, and entry 8 starts at 254 + 67 = 321.
        /// </summary>
        public static string StringEntry7() { return StringCache[7] ?? DecodeString(7, 254, 67); }
        public static string StringEntry8() { return StringCache[8] ?? DecodeString(8, 321, 62); }
        public static string StringEntry9() { return StringCache[9] ?? DecodeString(9, 383, 103); }
        public static string StringEntry10() { return StringCache[10] ?? DecodeString(10, 486, 41); }
        public static string StringEntry11() { return StringCache[11] ?? DecodeString(11, 527, 43); }
        public static string StringEntry12() { return StringCache[12] ?? DecodeString(12, 570, 3); }
        public static string StringEntry13() { return StringCache[13] ?? DecodeString(13, 573, 42); }
        public static string StringEntry14() { return StringCache[14] ?? DecodeString(14, 615, 43); }
        /// <summary>
        /// A typical middle entry: it reads bytes 658 through 688 (658 + 31 = 689), and entry 16
        /// picks up at 689. Changing the length here without shifting the later offsets would make
        /// this entry and its neighbours overlap or leave a gap.
        /// </summary>
        public static string StringEntry15() { return StringCache[15] ?? DecodeString(15, 658, 31); }
        public static string StringEntry16() { return StringCache[16] ?? DecodeString(16, 689, 33); }
        public static string StringEntry17() { return StringCache[17] ?? DecodeString(17, 722, 41); }
        public static string StringEntry18() { return StringCache[18] ?? DecodeString(18, 763, 43); }
        public static string StringEntry19() { return StringCache[19] ?? DecodeString(19, 806, 41); }
        public static string StringEntry20() { return StringCache[20] ?? DecodeString(20, 847, 43); }
        public static string StringEntry21() { return StringCache[21] ?? DecodeString(21, 890, 24); }
        public static string StringEntry22() { return StringCache[22] ?? DecodeString(22, 914, 9); }
        public static string StringEntry23() { return StringCache[23] ?? DecodeString(23, 923, 10); }
        public static string StringEntry24() { return StringCache[24] ?? DecodeString(24, 933, 9); }
        /// <summary>
        /// Covers bytes 942 through 953. The string it returns may have fewer than 12 characters if
        /// any of those bytes belong to multi-byte sequences, because the length argument counts
        /// bytes.
        /// </summary>
        public static string StringEntry25() { return StringCache[25] ?? DecodeString(25, 942, 12); }
        public static string StringEntry26() { return StringCache[26] ?? DecodeString(26, 954, 12); }
        public static string StringEntry27() { return StringCache[27] ?? DecodeString(27, 966, 11); }
        public static string StringEntry28() { return StringCache[28] ?? DecodeString(28, 977, 11); }
        public static string StringEntry29() { return StringCache[29] ?? DecodeString(29, 988, 3); }
        public static string StringEntry30() { return StringCache[30] ?? DecodeString(30, 991, 20); }
        public static string StringEntry31() { return StringCache[31] ?? DecodeString(31, 1011, 3); }
        public static string StringEntry32() { return StringCache[32] ?? DecodeString(32, 1014, 25); }
        public static string StringEntry33() { return StringCache[33] ?? DecodeString(33, 1039, 26); }
        public static string StringEntry34() { return StringCache[34] ?? DecodeString(34, 1065, 2); }
        /// <summary>
        /// A one-byte entry at 1067, right after the two bytes of entry 34 (1065 + 2). A single
        /// byte decodes to at most one character. It stays cached like any longer entry.
        /// </summary>
        public static string StringEntry35() { return StringCache[35] ?? DecodeString(35, 1067, 1); }
        public static string StringEntry36() { return StringCache[36] ?? DecodeString(36, 1068, 26); }
        public static string StringEntry37() { return StringCache[37] ?? DecodeString(37, 1094, 6); }
        public static string StringEntry38() { return StringCache[38] ?? DecodeString(38, 1100, 33); }
        public static string StringEntry39() { return StringCache[39] ?? DecodeString(39, 1133, 4); }
        public static string StringEntry40() { return StringCache[40] ?? DecodeString(40, 1137, 38); }
        public static string StringEntry41() { return StringCache[41] ?? DecodeString(41, 1175, 41); }
        public static string StringEntry42() { return StringCache[42] ?? DecodeString(42, 1216, 28); }
        public static string StringEntry43() { return StringCache[43] ?? DecodeString(43, 1244, 11); }
        public static string StringEntry44() { return StringCache[44] ?? DecodeString(44, 1255, 24); }
        public static string StringEntry45() { return StringCache[45] ?? DecodeString(45, 1279, 2); }
        public static string StringEntry46() { return StringCache[46] ?? DecodeString(46, 1281, 2); }
        /// <summary>
        /// Another one-byte entry: entry 46 covers bytes 1281 and 1282, so this one reads byte
        /// 1283, and entry 48 starts at 1284.
        /// </summary>
        public static string StringEntry47() { return StringCache[47] ?? DecodeString(47, 1283, 1); }
        public static string StringEntry48() { return StringCache[48] ?? DecodeString(48, 1284, 4); }
        public static string StringEntry49() { return StringCache[49] ?? DecodeString(49, 1288, 4); }
        public static string StringEntry50() { return StringCache[50] ?? DecodeString(50, 1292, 4); }
        public static string StringEntry51() { return StringCache[51] ?? DecodeString(51, 1296, 26); }
        public static string StringEntry52() { return StringCache[52] ?? DecodeString(52, 1322, 31); }
        public static string StringEntry53() { return StringCache[53] ?? DecodeString(53, 1353, 31); }
        public static string StringEntry54() { return StringCache[54] ?? DecodeString(54, 1384, 8); }
        public static string StringEntry55() { return StringCache[55] ?? DecodeString(55, 1392, 11); }
        public static string StringEntry56() { return StringCache[56] ?? DecodeString(56, 1403, 28); }
        public static string StringEntry57() { return StringCache[57] ?? DecodeString(57, 1431, 15); }
        public static string StringEntry58() { return StringCache[58] ?? DecodeString(58, 1446, 1); }
        public static string StringEntry59() { return StringCache[59] ?? DecodeString(59, 1447, 32); }
        public static string StringEntry60() { return StringCache[60] ?? DecodeString(60, 1479, 25); }
        public static string StringEntry61() { return StringCache[61] ?? DecodeString(61, 1504, 13); }
        public static string StringEntry62() { return StringCache[62] ?? DecodeString(62, 1517, 1); }
        public static string StringEntry63() { return StringCache[63] ?? DecodeString(63, 1518, 5); }
        public static string StringEntry64() { return StringCache[64] ?? DecodeString(64, 1523, 2); }
        /// <summary>
        /// Starts at 1525 = 1523 + 2 and spans nine bytes, so entry 66 begins at 1534.
        /// </summary>
        public static string StringEntry65() { return StringCache[65] ?? DecodeString(65, 1525, 9); }
        public static string StringEntry66() { return StringCache[66] ?? DecodeString(66, 1534, 2); }
        public static string StringEntry67() { return StringCache[67] ?? DecodeString(67, 1536, 43); }
        public static string StringEntry68() { return StringCache[68] ?? DecodeString(68, 1579, 14); }
        public static string StringEntry69() { return StringCache[69] ?? DecodeString(69, 1593, 16); }
        public static string StringEntry70() { return StringCache[70] ?? DecodeString(70, 1609, 24); }
        public static string StringEntry71() { return StringCache[71] ?? DecodeString(71, 1633, 19); }
        public static string StringEntry72() { return StringCache[72] ?? DecodeString(72, 1652, 8); }
        public static string StringEntry73() { return StringCache[73] ?? DecodeString(73, 1660, 6); }
        public static string StringEntry74() { return StringCache[74] ?? DecodeString(74, 1666, 12); }
        public static string StringEntry75() { return StringCache[75] ?? DecodeString(75, 1678, 12); }
        public static string StringEntry76() { return StringCache[76] ?? DecodeString(76, 1690, 5); }
        public static string StringEntry77() { return StringCache[77] ?? DecodeString(77, 1695, 3); }
        public static string StringEntry78() { return StringCache[78] ?? DecodeString(78, 1698, 3); }
        public static string StringEntry79() { return StringCache[79] ?? DecodeString(79, 1701, 3); }
        /// <summary>
        /// Entry 79 covers bytes 1701 through 1703, so this entry starts at 1704. Its three bytes
        /// end at 1706, and entry 81 starts at 1707.
        /// </summary>
        public static string StringEntry80() { return StringCache[80] ?? DecodeString(80, 1704, 3); }
        public static string StringEntry81() { return StringCache[81] ?? DecodeString(81, 1707, 2); }
        public static string StringEntry82() { return StringCache[82] ?? DecodeString(82, 1709, 8); }
        public static string StringEntry83() { return StringCache[83] ?? DecodeString(83, 1717, 8); }
        public static string StringEntry84() { return StringCache[84] ?? DecodeString(84, 1725, 7); }
        public static string StringEntry85() { return StringCache[85] ?? DecodeString(85, 1732, 14); }
        public static string StringEntry86() { return StringCache[86] ?? DecodeString(86, 1746, 10); }
        public static string StringEntry87() { return StringCache[87] ?? DecodeString(87, 1756, 11); }
        public static string StringEntry88() { return StringCache[88] ?? DecodeString(88, 1767, 11); }
        public static string StringEntry89() { return StringCache[89] ?? DecodeString(89, 1778, 11); }
        /// <summary>
        /// One of a run of five entries, 87 through 91, that are each 11 bytes long. They sit at
        /// 1756, 1767, 1778, 1789 and 1800, each 11 bytes past the one before, and this one covers
        /// 1789 through 1799.
        /// </summary>
        public static string StringEntry90() { return StringCache[90] ?? DecodeString(90, 1789, 11); }
        public static string StringEntry91() { return StringCache[91] ?? DecodeString(91, 1800, 11); }
        public static string StringEntry92() { return StringCache[92] ?? DecodeString(92, 1811, 4); }
        public static string StringEntry93() { return StringCache[93] ?? DecodeString(93, 1815, 13); }
        public static string StringEntry94() { return StringCache[94] ?? DecodeString(94, 1828, 22); }
        public static string StringEntry95() { return StringCache[95] ?? DecodeString(95, 1850, 2); }
        public static string StringEntry96() { return StringCache[96] ?? DecodeString(96, 1852, 3); }
        public static string StringEntry97() { return StringCache[97] ?? DecodeString(97, 1855, 15); }
        public static string StringEntry98() { return StringCache[98] ?? DecodeString(98, 1870, 7); }
        public static string StringEntry99() { return StringCache[99] ?? DecodeString(99, 1877, 15); }
        public static string StringEntry100() { return StringCache[100] ?? DecodeString(100, 1892, 1); }
        /// <summary>
        /// One of the longer entries, covering 144 bytes from 1893 to 2036. Entry 102 therefore
        /// starts at 1893 + 144 = 2037. Because decoding happens only on a cache miss, the cost of
        /// turning these bytes into a string is paid once per cache.
        /// </summary>
        public static string StringEntry101() { return StringCache[101] ?? DecodeString(101, 1893, 144); }
        public static string StringEntry102() { return StringCache[102] ?? DecodeString(102, 2037, 9); }
        public static string StringEntry103() { return StringCache[103] ?? DecodeString(103, 2046, 8); }
        public static string StringEntry104() { return StringCache[104] ?? DecodeString(104, 2054, 16); }
        public static string StringEntry105() { return StringCache[105] ?? DecodeString(105, 2070, 24); }
        public static string StringEntry106() { return StringCache[106] ?? DecodeString(106, 2094, 5); }
        public static string StringEntry107() { return StringCache[107] ?? DecodeString(107, 2099, 6); }
        public static string StringEntry108() { return StringCache[108] ?? DecodeString(108, 2105, 1); }
        public static string StringEntry109() { return StringCache[109] ?? DecodeString(109, 2106, 4); }
        /// <summary>
        /// Entries 110, 111 and 112 are one byte each, at 2110, 2111 and 2112. Entry 113 then
        /// starts at 2113.
        /// </summary>
        public static string StringEntry110() { return StringCache[110] ?? DecodeString(110, 2110, 1); }
        public static string StringEntry111() { return StringCache[111] ?? DecodeString(111, 2111, 1); }
        public static string StringEntry112() { return StringCache[112] ?? DecodeString(112, 2112, 1); }
        public static string StringEntry113() { return StringCache[113] ?? DecodeString(113, 2113, 9); }
        public static string StringEntry114() { return StringCache[114] ?? DecodeString(114, 2122, 5); }
        public static string StringEntry115() { return StringCache[115] ?? DecodeString(115, 2127, 3); }
        public static string StringEntry116() { return StringCache[116] ?? DecodeString(116, 2130, 4); }
        public static string StringEntry117() { return StringCache[117] ?? DecodeString(117, 2134, 4); }
        public static string StringEntry118() { return StringCache[118] ?? DecodeString(118, 2138, 3); }
        public static string StringEntry119() { return StringCache[119] ?? DecodeString(119, 2141, 6); }
        public static string StringEntry120() { return StringCache[120] ?? DecodeString(120, 2147, 6); }
        public static string StringEntry121() { return StringCache[121] ?? DecodeString(121, 2153, 5); }
        public static string StringEntry122() { return StringCache[122] ?? DecodeString(122, 2158, 7); }
        public static string StringEntry123() { return StringCache[123] ?? DecodeString(123, 2165, 1); }
        public static string StringEntry124() { return StringCache[124] ?? DecodeString(124, 2166, 10); }
        public static string StringEntry125() { return StringCache[125] ?? DecodeString(125, 2176, 14); }
        public static string StringEntry126() { return StringCache[126] ?? DecodeString(126, 2190, 21); }
        public static string StringEntry127() { return StringCache[127] ?? DecodeString(127, 2211, 4); }
        public static string StringEntry128() { return StringCache[128] ?? DecodeString(128, 2215, 7); }
        public static string StringEntry129() { return StringCache[129] ?? DecodeString(129, 2222, 3); }
        public static string StringEntry130() { return StringCache[130] ?? DecodeString(130, 2225, 13); }
        public static string StringEntry131() { return StringCache[131] ?? DecodeString(131, 2238, 5); }
        /// <summary>
        /// A 167-byte entry spanning 2243 to 2409. The next entry starts at 2243 + 167 = 2410,
        /// which is where the jump in offsets between these two accessors comes from.
        /// </summary>
        public static string StringEntry132() { return StringCache[132] ?? DecodeString(132, 2243, 167); }
        public static string StringEntry133() { return StringCache[133] ?? DecodeString(133, 2410, 34); }
        public static string StringEntry134() { return StringCache[134] ?? DecodeString(134, 2444, 59); }
        public static string StringEntry135() { return StringCache[135] ?? DecodeString(135, 2503, 72); }
        public static string StringEntry136() { return StringCache[136] ?? DecodeString(136, 2575, 16); }
        public static string StringEntry137() { return StringCache[137] ?? DecodeString(137, 2591, 20); }
        public static string StringEntry138() { return StringCache[138] ?? DecodeString(138, 2611, 9); }
        public static string StringEntry139() { return StringCache[139] ?? DecodeString(139, 2620, 58); }
        public static string StringEntry140() { return StringCache[140] ?? DecodeString(140, 2678, 17); }
        public static string StringEntry141() { return StringCache[141] ?? DecodeString(141, 2695, 24); }
        public static string StringEntry142() { return StringCache[142] ?? DecodeString(142, 2719, 3); }
        public static string StringEntry143() { return StringCache[143] ?? DecodeString(143, 2722, 4); }
        public static string StringEntry144() { return StringCache[144] ?? DecodeString(144, 2726, 66); }
        public static string StringEntry145() { return StringCache[145] ?? DecodeString(145, 2792, 8); }
        public static string StringEntry146() { return StringCache[146] ?? DecodeString(146, 2800, 15); }
        public static string StringEntry147() { return StringCache[147] ?? DecodeString(147, 2815, 3); }
        public static string StringEntry148() { return StringCache[148] ?? DecodeString(148, 2818, 7); }
        public static string StringEntry149() { return StringCache[149] ?? DecodeString(149, 2825, 58); }
        public static string StringEntry150() { return StringCache[150] ?? DecodeString(150, 2883, 23); }
        public static string StringEntry151() { return StringCache[151] ?? DecodeString(151, 2906, 30); }
        public static string StringEntry152() { return StringCache[152] ?? DecodeString(152, 2936, 3); }
        public static string StringEntry153() { return StringCache[153] ?? DecodeString(153, 2939, 22); }
        public static string StringEntry154() { return StringCache[154] ?? DecodeString(154, 2961, 39); }
        /// <summary>
        /// Starts at 3000 because entry 154 covers 2961 + 39 bytes. This entry takes only two
        /// bytes, and entry 156 starts at 3002.
        /// </summary>
        public static string StringEntry155() { return StringCache[155] ?? DecodeString(155, 3000, 2); }
        public static string StringEntry156() { return StringCache[156] ?? DecodeString(156, 3002, 63); }
        public static string StringEntry157() { return StringCache[157] ?? DecodeString(157, 3065, 73); }
        public static string StringEntry158() { return StringCache[158] ?? DecodeString(158, 3138, 2); }
        public static string StringEntry159() { return StringCache[159] ?? DecodeString(159, 3140, 10); }
        public static string StringEntry160() { return StringCache[160] ?? DecodeString(160, 3150, 12); }
        public static string StringEntry161() { return StringCache[161] ?? DecodeString(161, 3162, 3); }
        public static string StringEntry162() { return StringCache[162] ?? DecodeString(162, 3165, 16); }
        public static string StringEntry163() { return StringCache[163] ?? DecodeString(163, 3181, 16); }
        public static string StringEntry164() { return StringCache[164] ?? DecodeString(164, 3197, 24); }
        public static string StringEntry165() { return StringCache[165] ?? DecodeString(165, 3221, 63); }
        /// <summary>
        /// Entries 166 and 167 are both 64 bytes long. This one covers 3284 to 3347, the next
        /// covers 3348 to 3411, and entry 168 starts at 3412.
        /// </summary>
        public static string StringEntry166() { return StringCache[166] ?? DecodeString(166, 3284, 64); }
        public static string StringEntry167() { return StringCache[167] ?? DecodeString(167, 3348, 64); }
        public static string StringEntry168() { return StringCache[168] ?? DecodeString(168, 3412, 44); }
        public static string StringEntry169() { return StringCache[169] ?? DecodeString(169, 3456, 45); }
        public static string StringEntry170() { return StringCache[170] ?? DecodeString(170, 3501, 11); }
        public static string StringEntry171() { return StringCache[171] ?? DecodeString(171, 3512, 4); }
        public static string StringEntry172() { return StringCache[172] ?? DecodeString(172, 3516, 52); }
        public static string StringEntry173() { return StringCache[173] ?? DecodeString(173, 3568, 8); }
        public static string StringEntry174() { return StringCache[174] ?? DecodeString(174, 3576, 2); }
        public static string StringEntry175() { return StringCache[175] ?? DecodeString(175, 3578, 82); }
        public static string StringEntry176() { return StringCache[176] ?? DecodeString(176, 3660, 9); }
        public static string StringEntry177() { return StringCache[177] ?? DecodeString(177, 3669, 4); }
        public static string StringEntry178() { return StringCache[178] ?? DecodeString(178, 3673, 2); }
        public static string StringEntry179() { return StringCache[179] ?? DecodeString(179, 3675, 3); }
        /// <summary>
        /// Three bytes from entry 179 at 3675 bring this entry to 3678. It spans two bytes, so
        /// entry 181 follows at 3680.
        /// </summary>
        public static string StringEntry180() { return StringCache[180] ?? DecodeString(180, 3678, 2); }
        public static string StringEntry181() { return StringCache[181] ?? DecodeString(181, 3680, 1); }
        public static string StringEntry182() { return StringCache[182] ?? DecodeString(182, 3681, 36); }
        public static string StringEntry183() { return StringCache[183] ?? DecodeString(183, 3717, 3); }
        public static string StringEntry184() { return StringCache[184] ?? DecodeString(184, 3720, 16); }
        public static string StringEntry185() { return StringCache[185] ?? DecodeString(185, 3736, 11); }
        public static string StringEntry186() { return StringCache[186] ?? DecodeString(186, 3747, 14); }
        public static string StringEntry187() { return StringCache[187] ?? DecodeString(187, 3761, 23); }
        public static string StringEntry188() { return StringCache[188] ?? DecodeString(188, 3784, 4); }
        public static string StringEntry189() { return StringCache[189] ?? DecodeString(189, 3788, 14); }
        public static string StringEntry190() { return StringCache[190] ?? DecodeString(190, 3802, 15); }
        public static string StringEntry191() { return StringCache[191] ?? DecodeString(191, 3817, 3); }
        public static string StringEntry192() { return StringCache[192] ?? DecodeString(192, 3820, 7); }
        public static string StringEntry193() { return StringCache[193] ?? DecodeString(193, 3827, 4); }
        public static string StringEntry194() { return StringCache[194] ?? DecodeString(194, 3831, 24); }
        public static string StringEntry195() { return StringCache[195] ?? DecodeString(195, 3855, 10); }
        public static string StringEntry196() { return StringCache[196] ?? DecodeString(196, 3865, 32); }
        public static string StringEntry197() { return StringCache[197] ?? DecodeString(197, 3897, 36); }
        public static string StringEntry198() { return StringCache[198] ?? DecodeString(198, 3933, 29); }
        public static string StringEntry199() { return StringCache[199] ?? DecodeString(199, 3962, 28); }
        public static string StringEntry200() { return StringCache[200] ?? DecodeString(200, 3990, 2); }
        public static string StringEntry201() { return StringCache[201] ?? DecodeString(201, 3992, 1); }
        public static string StringEntry202() { return StringCache[202] ?? DecodeString(202, 3993, 6); }
        public static string StringEntry203() { return StringCache[203] ?? DecodeString(203, 3999, 7); }
        public static string StringEntry204() { return StringCache[204] ?? DecodeString(204, 4006, 25); }
        public static string StringEntry205() { return StringCache[205] ?? DecodeString(205, 4031, 30); }
        public static string StringEntry206() { return StringCache[206] ?? DecodeString(206, 4061, 30); }
        public static string StringEntry207() { return StringCache[207] ?? DecodeString(207, 4091, 3); }
        public static string StringEntry208() { return StringCache[208] ?? DecodeString(208, 4094, 2); }
        /// <summary>
        /// Starts at 4096 = 4094 + 2 and reads four bytes, ending at 4099. Nothing about offsets
        /// past 4095 is special here; GetString only needs offset + length to stay within
        /// StringData.
        /// </summary>
        public static string StringEntry209() { return StringCache[209] ?? DecodeString(209, 4096, 4); }
        public static string StringEntry210() { return StringCache[210] ?? DecodeString(210, 4100, 20); }
        public static string StringEntry211() { return StringCache[211] ?? DecodeString(211, 4120, 29); }
        public static string StringEntry212() { return StringCache[212] ?? DecodeString(212, 4149, 5); }
        public static string StringEntry213() { return StringCache[213] ?? DecodeString(213, 4154, 7); }
        public static string StringEntry214() { return StringCache[214] ?? DecodeString(214, 4161, 3); }
        public static string StringEntry215() { return StringCache[215] ?? DecodeString(215, 4164, 2); }
        public static string StringEntry216() { return StringCache[216] ?? DecodeString(216, 4166, 11); }
        /// <summary>
        /// Entries 217 through 220 are single bytes at 4177, 4178, 4179 and 4180. Entry 221 resumes
        /// at 4181 with an 11-byte range.
        /// </summary>
        public static string StringEntry217() { return StringCache[217] ?? DecodeString(217, 4177, 1); }
        public static string StringEntry218() { return StringCache[218] ?? DecodeString(218, 4178, 1); }
        public static string StringEntry219() { return StringCache[219] ?? DecodeString(219, 4179, 1); }
        public static string StringEntry220() { return StringCache[220] ?? DecodeString(220, 4180, 1); }
        public static string StringEntry221() { return StringCache[221] ?? DecodeString(221, 4181, 11); }
        public static string StringEntry222() { return StringCache[222] ?? DecodeString(222, 4192, 13); }
        public static string StringEntry223() { return StringCache[223] ?? DecodeString(223, 4205, 11); }
        public static string StringEntry224() { return StringCache[224] ?? DecodeString(224, 4216, 5); }
        public static string StringEntry225() { return StringCache[225] ?? DecodeString(225, 4221, 6); }
        public static string StringEntry226() { return StringCache[226] ?? DecodeString(226, 4227, 6); }
        public static string StringEntry227() { return StringCache[227] ?? DecodeString(227, 4233, 5); }
        public static string StringEntry228() { return StringCache[228] ?? DecodeString(228, 4238, 8); }
        public static string StringEntry229() { return StringCache[229] ?? DecodeString(229, 4246, 3); }
        public static string StringEntry230() { return StringCache[230] ?? DecodeString(230, 4249, 12); }
        public static string StringEntry231() { return StringCache[231] ?? DecodeString(231, 4261, 5); }
        public static string StringEntry232() { return StringCache[232] ?? DecodeString(232, 4266, 12); }
        public static string StringEntry233() { return StringCache[233] ?? DecodeString(233, 4278, 13); }
        public static string StringEntry234() { return StringCache[234] ?? DecodeString(234, 4291, 1); }
        /// <summary>
        /// A one-byte entry at 4292, right after entry 234's single byte at 4291. Entry 236 starts
        /// at 4293.
        /// </summary>
        public static string StringEntry235() { return StringCache[235] ?? DecodeString(235, 4292, 1); }
        public static string StringEntry236() { return StringCache[236] ?? DecodeString(236, 4293, 13); }
        public static string StringEntry237() { return StringCache[237] ?? DecodeString(237, 4306, 1); }
        public static string StringEntry238() { return StringCache[238] ?? DecodeString(238, 4307, 4); }
        public static string StringEntry239() { return StringCache[239] ?? DecodeString(239, 4311, 1); }
        public static string StringEntry240() { return StringCache[240] ?? DecodeString(240, 4312, 1); }
        public static string StringEntry241() { return StringCache[241] ?? DecodeString(241, 4313, 3); }
        public static string StringEntry242() { return StringCache[242] ?? DecodeString(242, 4316, 2); }
        public static string StringEntry243() { return StringCache[243] ?? DecodeString(243, 4318, 4); }
        public static string StringEntry244() { return StringCache[244] ?? DecodeString(244, 4322, 13); }
        public static string StringEntry245() { return StringCache[245] ?? DecodeString(245, 4335, 15); }
        public static string StringEntry246() { return StringCache[246] ?? DecodeString(246, 4350, 11); }
        public static string StringEntry247() { return StringCache[247] ?? DecodeString(247, 4361, 3); }
        public static string StringEntry248() { return StringCache[248] ?? DecodeString(248, 4364, 21); }
        public static string StringEntry249() { return StringCache[249] ?? DecodeString(249, 4385, 17); }
        public static string StringEntry250() { return StringCache[250] ?? DecodeString(250, 4402, 18); }
        public static string StringEntry251() { return StringCache[251] ?? DecodeString(251, 4420, 11); }
        public static string StringEntry252() { return StringCache[252] ?? DecodeString(252, 4431, 28); }
        public static string StringEntry253() { return StringCache[253] ?? DecodeString(253, 4459, 8); }
        public static string StringEntry254() { return StringCache[254] ?? DecodeString(254, 4467, 8); }
        /// <summary>
        /// Entry 254 covers bytes 4467 through 4474, so this one starts at 4475. Its four bytes end
        /// at 4478, and entry 256 starts at 4479.
        /// </summary>
        public static string StringEntry255() { return StringCache[255] ?? DecodeString(255, 4475, 4); }
        public static string StringEntry256() { return StringCache[256] ?? DecodeString(256, 4479, 3); }
        public static string StringEntry257() { return StringCache[257] ?? DecodeString(257, 4482, 7); }
        public static string StringEntry258() { return StringCache[258] ?? DecodeString(258, 4489, 7); }
        public static string StringEntry259() { return StringCache[259] ?? DecodeString(259, 4496, 25); }
        public static string StringEntry260() { return StringCache[260] ?? DecodeString(260, 4521, 17); }
        public static string StringEntry261() { return StringCache[261] ?? DecodeString(261, 4538, 28); }
        public static string StringEntry262() { return StringCache[262] ?? DecodeString(262, 4566, 6); }
        public static string StringEntry263() { return StringCache[263] ?? DecodeString(263, 4572, 4); }
        public static string StringEntry264() { return StringCache[264] ?? DecodeString(264, 4576, 28); }
        public static string StringEntry265() { return StringCache[265] ?? DecodeString(265, 4604, 15); }
        /// <summary>
        /// Spans 71 bytes from 4619, ending at 4689. Entry 267 picks up at 4619 + 71 = 4690.
        /// </summary>
        public static string StringEntry266() { return StringCache[266] ?? DecodeString(266, 4619, 71); }
        public static string StringEntry267() { return StringCache[267] ?? DecodeString(267, 4690, 12); }
        public static string StringEntry268() { return StringCache[268] ?? DecodeString(268, 4702, 9); }
        public static string StringEntry269() { return StringCache[269] ?? DecodeString(269, 4711, 12); }
        public static string StringEntry270() { return StringCache[270] ?? DecodeString(270, 4723, 8); }
        public static string StringEntry271() { return StringCache[271] ?? DecodeString(271, 4731, 12); }
        public static string StringEntry272() { return StringCache[272] ?? DecodeString(272, 4743, 4); }
        public static string StringEntry273() { return StringCache[273] ?? DecodeString(273, 4747, 46); }
        public static string StringEntry274() { return StringCache[274] ?? DecodeString(274, 4793, 16); }
        public static string StringEntry275() { return StringCache[275] ?? DecodeString(275, 4809, 3); }
        public static string StringEntry276() { return StringCache[276] ?? DecodeString(276, 4812, 25); }
        public static string StringEntry277() { return StringCache[277] ?? DecodeString(277, 4837, 6); }
        public static string StringEntry278() { return StringCache[278] ?? DecodeString(278, 4843, 8); }
        public static string StringEntry279() { return StringCache[279] ?? DecodeString(279, 4851, 13); }
        /// <summary>
        /// Follows entry 279, which covers 4851 + 13 bytes, and spans ten bytes, so entry 281
        /// starts at 4874.
        /// </summary>
        public static string StringEntry280() { return StringCache[280] ?? DecodeString(280, 4864, 10); }
        public static string StringEntry281() { return StringCache[281] ?? DecodeString(281, 4874, 4); }
        public static string StringEntry282() { return StringCache[282] ?? DecodeString(282, 4878, 17); }
        public static string StringEntry283() { return StringCache[283] ?? DecodeString(283, 4895, 24); }
        public static string StringEntry284() { return StringCache[284] ?? DecodeString(284, 4919, 20); }
        public static string StringEntry285() { return StringCache[285] ?? DecodeString(285, 4939, 10); }
        public static string StringEntry286() { return StringCache[286] ?? DecodeString(286, 4949, 11); }
        public static string StringEntry287() { return StringCache[287] ?? DecodeString(287, 4960, 12); }
        public static string StringEntry288() { return StringCache[288] ?? DecodeString(288, 4972, 13); }
        public static string StringEntry289() { return StringCache[289] ?? DecodeString(289, 4985, 1); }
        public static string StringEntry290() { return StringCache[290] ?? DecodeString(290, 4986, 27); }
        public static string StringEntry291() { return StringCache[291] ?? DecodeString(291, 5013, 8); }
        public static string StringEntry292() { return StringCache[292] ?? DecodeString(292, 5021, 9); }
        public static string StringEntry293() { return StringCache[293] ?? DecodeString(293, 5030, 2); }
        public static string StringEntry294() { return StringCache[294] ?? DecodeString(294, 5032, 5); }
        public static string StringEntry295() { return StringCache[295] ?? DecodeString(295, 5037, 27); }
        public static string StringEntry296() { return StringCache[296] ?? DecodeString(296, 5064, 14); }
        public static string StringEntry297() { return StringCache[297] ?? DecodeString(297, 5078, 13); }
        public static string StringEntry298() { return StringCache[298] ?? DecodeString(298, 5091, 17); }
        /// <summary>
        /// Covers 5108 through 5174, and the following entry starts at 5108 + 67 = 5175.
        /// </summary>
        public static string StringEntry299() { return StringCache[299] ?? DecodeString(299, 5108, 67); }
        public static string StringEntry300() { return StringCache[300] ?? DecodeString(300, 5175, 74); }
        public static string StringEntry301() { return StringCache[301] ?? DecodeString(301, 5249, 27); }
        public static string StringEntry302() { return StringCache[302] ?? DecodeString(302, 5276, 61); }
        public static string StringEntry303() { return StringCache[303] ?? DecodeString(303, 5337, 27); }
        public static string StringEntry304() { return StringCache[304] ?? DecodeString(304, 5364, 28); }
        public static string StringEntry305() { return StringCache[305] ?? DecodeString(305, 5392, 2); }
        public static string StringEntry306() { return StringCache[306] ?? DecodeString(306, 5394, 35); }
        public static string StringEntry307() { return StringCache[307] ?? DecodeString(307, 5429, 134); }
        /// <summary>
        /// The largest entry, 464 bytes from 5563 through 6026. Entry 309 starts at 5563 + 464 =
        /// 6027. As with every entry, the length counts bytes, so the decoded string can hold fewer
        /// than 464 characters.
        /// </summary>
        public static string StringEntry308() { return StringCache[308] ?? DecodeString(308, 5563, 464); }
        /// <summary>
        /// Covers 260 bytes from 6027 to 6286, and entry 310 starts at 6287.
        /// </summary>
        public static string StringEntry309() { return StringCache[309] ?? DecodeString(309, 6027, 260); }
        /// <summary>
        /// Covers 255 bytes from 6287 to 6541, and entry 311 begins at 6287 + 255 = 6542.
        /// </summary>
        public static string StringEntry310() { return StringCache[310] ?? DecodeString(310, 6287, 255); }
        public static string StringEntry311() { return StringCache[311] ?? DecodeString(311, 6542, 31); }
        public static string StringEntry312() { return StringCache[312] ?? DecodeString(312, 6573, 31); }
        public static string StringEntry313() { return StringCache[313] ?? DecodeString(313, 6604, 37); }
        public static string StringEntry314() { return StringCache[314] ?? DecodeString(314, 6641, 73); }
        public static string StringEntry315() { return StringCache[315] ?? DecodeString(315, 6714, 107); }
        /// <summary>
        /// Covers 268 bytes starting at 6821. Entry 317 therefore starts at 7089.
        /// </summary>
        public static string StringEntry316() { return StringCache[316] ?? DecodeString(316, 6821, 268); }
        public static string StringEntry317() { return StringCache[317] ?? DecodeString(317, 7089, 68); }
        public static string StringEntry318() { return StringCache[318] ?? DecodeString(318, 7157, 46); }
        public static string StringEntry319() { return StringCache[319] ?? DecodeString(319, 7203, 50); }
        public static string StringEntry320() { return StringCache[320] ?? DecodeString(320, 7253, 2); }
        public static string StringEntry321() { return StringCache[321] ?? DecodeString(321, 7255, 6); }
        public static string StringEntry322() { return StringCache[322] ?? DecodeString(322, 7261, 5); }
        public static string StringEntry323() { return StringCache[323] ?? DecodeString(323, 7266, 4); }
        public static string StringEntry324() { return StringCache[324] ?? DecodeString(324, 7270, 26); }
        public static string StringEntry325() { return StringCache[325] ?? DecodeString(325, 7296, 4); }
        public static string StringEntry326() { return StringCache[326] ?? DecodeString(326, 7300, 22); }
        public static string StringEntry327() { return StringCache[327] ?? DecodeString(327, 7322, 7); }
        public static string StringEntry328() { return StringCache[328] ?? DecodeString(328, 7329, 8); }
        public static string StringEntry329() { return StringCache[329] ?? DecodeString(329, 7337, 11); }
        /// <summary>
        /// Starts at 7348 because entry 329 spans 7337 + 11 bytes. Its nine bytes end at 7356, so
        /// entry 331 starts at 7357.
        /// </summary>
        public static string StringEntry330() { return StringCache[330] ?? DecodeString(330, 7348, 9); }
        public static string StringEntry331() { return StringCache[331] ?? DecodeString(331, 7357, 2); }
        public static string StringEntry332() { return StringCache[332] ?? DecodeString(332, 7359, 1); }
        public static string StringEntry333() { return StringCache[333] ?? DecodeString(333, 7360, 4); }
        public static string StringEntry334() { return StringCache[334] ?? DecodeString(334, 7364, 6); }
        public static string StringEntry335() { return StringCache[335] ?? DecodeString(335, 7370, 8); }
        public static string StringEntry336() { return StringCache[336] ?? DecodeString(336, 7378, 7); }
        public static string StringEntry337() { return StringCache[337] ?? DecodeString(337, 7385, 6); }
        public static string StringEntry338() { return StringCache[338] ?? DecodeString(338, 7391, 16); }
        public static string StringEntry339() { return StringCache[339] ?? DecodeString(339, 7407, 4); }
        public static string StringEntry340() { return StringCache[340] ?? DecodeString(340, 7411, 7); }
        public static string StringEntry341() { return StringCache[341] ?? DecodeString(341, 7418, 7); }
        public static string StringEntry342() { return StringCache[342] ?? DecodeString(342, 7425, 18); }
        public static string StringEntry343() { return StringCache[343] ?? DecodeString(343, 7443, 32); }
        public static string StringEntry344() { return StringCache[344] ?? DecodeString(344, 7475, 13); }
        public static string StringEntry345() { return StringCache[345] ?? DecodeString(345, 7488, 15); }
        public static string StringEntry346() { return StringCache[346] ?? DecodeString(346, 7503, 39); }
        public static string StringEntry347() { return StringCache[347] ?? DecodeString(347, 7542, 7); }
        public static string StringEntry348() { return StringCache[348] ?? DecodeString(348, 7549, 37); }
        public static string StringEntry349() { return StringCache[349] ?? DecodeString(349, 7586, 2); }
        public static string StringEntry350() { return StringCache[350] ?? DecodeString(350, 7588, 15); }
        public static string StringEntry351() { return StringCache[351] ?? DecodeString(351, 7603, 13); }
        public static string StringEntry352() { return StringCache[352] ?? DecodeString(352, 7616, 12); }
        /// <summary>
        /// The last entry sets both minimum sizes. Its index, 353, means StringCache needs 354
        /// slots. Its range, 7628 + 12 = 7640, means StringData needs at least 7640 bytes. Adding
        /// an entry after it means a new slot at index 354 and a new range starting at offset 7640.
        /// </summary>
        public static string StringEntry353() { return StringCache[353] ?? DecodeString(353, 7628, 12); }
    }
}
