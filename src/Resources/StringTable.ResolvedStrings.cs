/*
 * Returns strings by integer key through 336 static accessors, 1059 through 1394. Each accessor
 * reads its slot in the shared StringTable.StringCache and calls StringTable.DecodeString only
 * when that slot is null. Every accessor passes its own key both to the cache indexer and as
 * DecodeString's first argument. The second arguments form one rising chain from 16835 to 20162,
 * and each call's third argument is exactly the step to the next accessor's second argument. The
 * last step, 20162 + 21, reaches 20183. No accessor calls another or holds state of its own, so
 * callers can use them in any order.
 */
namespace App.Resources
{
    internal partial class StringTable
    {
        /// <summary>
        /// Every accessor below repeats this shape. The ?? operator evaluates the cache slot first
        /// and calls DecodeString only when that slot holds null, so a non-null value already in
        /// the slot is returned as it stands, with no further work.
        /// </summary>
        public static string ResolveString1059()
        {
            // The key 1059 appears twice, as the cache index and as DecodeString's first argument,
            // and the method name carries the same number; all accessors here keep those three in
            // step. The second argument 16835 is the lowest in the file, and 16835 + 5 = 16840 is
            // the second argument of ResolveString1060.
            return StringTable.StringCache[1059] ?? StringTable.DecodeString(1059, 16835, 5);
        }

        /// <summary>
        /// Nothing in these accessors writes to StringCache. Whether a decoded result is reused
        /// later therefore rests with DecodeString. As far as this code goes, a slot that stays
        /// null sends every call for that key to DecodeString again.
        /// </summary>
        public static string ResolveString1060()
        {
            // Worked step: 16840 + 9 = 16849, which is the second argument of ResolveString1061.
            // This is the rule the whole file keeps: second argument plus third argument equals
            // the next accessor's second argument.
            return StringTable.StringCache[1060] ?? StringTable.DecodeString(1060, 16840, 9);
        }

        /// <summary>
        /// No lock guards the null test and the DecodeString call. Two callers that both read a
        /// null slot for 1061 at the same moment each make their own DecodeString call.
        /// </summary>
        public static string ResolveString1061()
        {
            // 16849 + 4 = 16853, carried on by ResolveString1062. Because no third argument is
            // ever zero, each step is at least 1, and no two accessors here share a second
            // argument.
            return StringTable.StringCache[1061] ?? StringTable.DecodeString(1061, 16849, 4);
        }

        public static string ResolveString1062()
        {
            return StringTable.StringCache[1062] ?? StringTable.DecodeString(1062, 16853, 6);
        }

        /// <summary>
        /// StringCache must accept every key from 1059 to 1394 without throwing. The ?? test only
        /// covers a slot that exists and holds null; a key outside the indexer's range fails before
        /// DecodeString is reached.
        /// </summary>
        public static string ResolveString1063()
        {
            // 16859 + 9 = 16868. ResolveString1064 then adds 8 to reach 16876, where
            // ResolveString1065 begins its larger step.
            return StringTable.StringCache[1063] ?? StringTable.DecodeString(1063, 16859, 9);
        }

        public static string ResolveString1064()
        {
            return StringTable.StringCache[1064] ?? StringTable.DecodeString(1064, 16868, 8);
        }

        public static string ResolveString1065()
        {
            // A larger third argument just makes a longer step: 16876 + 21 = 16897. The chain
            // still lands on ResolveString1066's second argument, so the rule holds whatever the
            // size of the step.
            return StringTable.StringCache[1065] ?? StringTable.DecodeString(1065, 16876, 21);
        }

        public static string ResolveString1066()
        {
            return StringTable.StringCache[1066] ?? StringTable.DecodeString(1066, 16897, 5);
        }

        public static string ResolveString1067()
        {
            return StringTable.StringCache[1067] ?? StringTable.DecodeString(1067, 16902, 6);
        }

        /// <summary>
        /// ResolveString1068 and ResolveString1069 both step by 21: 16908 goes to 16929, and then
        /// on to 16950. Equal third arguments give equal gaps, not equal second arguments.
        /// </summary>
        public static string ResolveString1068()
        {
            return StringTable.StringCache[1068] ?? StringTable.DecodeString(1068, 16908, 21);
        }

        public static string ResolveString1069()
        {
            return StringTable.StringCache[1069] ?? StringTable.DecodeString(1069, 16929, 21);
        }

        public static string ResolveString1070()
        {
            // 16950 + 5 = 16955 for ResolveString1071, which adds 9 to reach 16964.
            // ResolveString1072 adds 4 from there.
            return StringTable.StringCache[1070] ?? StringTable.DecodeString(1070, 16950, 5);
        }

        public static string ResolveString1071()
        {
            return StringTable.StringCache[1071] ?? StringTable.DecodeString(1071, 16955, 9);
        }

        public static string ResolveString1072()
        {
            return StringTable.StringCache[1072] ?? StringTable.DecodeString(1072, 16964, 4);
        }

        public static string ResolveString1073()
        {
            // 16968 + 8 = 16976, the second argument of ResolveString1074. ResolveString1074 steps
            // by 6 to 16982.
            return StringTable.StringCache[1073] ?? StringTable.DecodeString(1073, 16968, 8);
        }

        public static string ResolveString1074()
        {
            return StringTable.StringCache[1074] ?? StringTable.DecodeString(1074, 16976, 6);
        }

        public static string ResolveString1075()
        {
            // One of the widest steps in the first stretch: 16982 + 56 = 17038. If this third
            // argument changed while 17038 stayed put in ResolveString1076, the second-plus-third
            // rule would no longer hold here.
            return StringTable.StringCache[1075] ?? StringTable.DecodeString(1075, 16982, 56);
        }

        public static string ResolveString1076()
        {
            // 17038 + 57 = 17095. Taken together, ResolveString1075 and ResolveString1076 span 113
            // between 16982 and 17095.
            return StringTable.StringCache[1076] ?? StringTable.DecodeString(1076, 17038, 57);
        }

        public static string ResolveString1077()
        {
            // ResolveString1077 to ResolveString1085 take steps of 2, 2, 3, 3 and then five steps
            // of 5. Adding them, 10 + 25 = 35, and 17095 + 35 = 17130, which is the second
            // argument of ResolveString1086.
            return StringTable.StringCache[1077] ?? StringTable.DecodeString(1077, 17095, 2);
        }

        public static string ResolveString1078()
        {
            return StringTable.StringCache[1078] ?? StringTable.DecodeString(1078, 17097, 2);
        }

        public static string ResolveString1079()
        {
            return StringTable.StringCache[1079] ?? StringTable.DecodeString(1079, 17099, 3);
        }

        public static string ResolveString1080()
        {
            return StringTable.StringCache[1080] ?? StringTable.DecodeString(1080, 17102, 3);
        }

        public static string ResolveString1081()
        {
            return StringTable.StringCache[1081] ?? StringTable.DecodeString(1081, 17105, 5);
        }

        public static string ResolveString1082()
        {
            return StringTable.StringCache[1082] ?? StringTable.DecodeString(1082, 17110, 5);
        }

        public static string ResolveString1083()
        {
            return StringTable.StringCache[1083] ?? StringTable.DecodeString(1083, 17115, 5);
        }

        public static string ResolveString1084()
        {
            return StringTable.StringCache[1084] ?? StringTable.DecodeString(1084, 17120, 5);
        }

        public static string ResolveString1085()
        {
            return StringTable.StringCache[1085] ?? StringTable.DecodeString(1085, 17125, 5);
        }

        public static string ResolveString1086()
        {
            // 17130 + 25 = 17155. Each accessor still passes only constants, so the result depends
            // only on the cache slot and on what DecodeString returns for these three numbers.
            return StringTable.StringCache[1086] ?? StringTable.DecodeString(1086, 17130, 25);
        }

        public static string ResolveString1087()
        {
            // ResolveString1087 steps by 14 to 17169, and ResolveString1088 by 13 to 17182. That
            // is the second argument used by ResolveString1089.
            return StringTable.StringCache[1087] ?? StringTable.DecodeString(1087, 17155, 14);
        }

        public static string ResolveString1088()
        {
            return StringTable.StringCache[1088] ?? StringTable.DecodeString(1088, 17169, 13);
        }

        public static string ResolveString1089()
        {
            return StringTable.StringCache[1089] ?? StringTable.DecodeString(1089, 17182, 8);
        }

        public static string ResolveString1090()
        {
            // 17190 + 10 = 17200. The chain climbs one accessor at a time in key order, so key
            // 1090 sits directly between the values for 1089 and 1091.
            return StringTable.StringCache[1090] ?? StringTable.DecodeString(1090, 17190, 10);
        }

        public static string ResolveString1091()
        {
            return StringTable.StringCache[1091] ?? StringTable.DecodeString(1091, 17200, 7);
        }

        public static string ResolveString1092()
        {
            return StringTable.StringCache[1092] ?? StringTable.DecodeString(1092, 17207, 5);
        }

        public static string ResolveString1093()
        {
            // 17212 + 16 = 17228. The next accessor, ResolveString1094, makes one of the longer
            // steps.
            return StringTable.StringCache[1093] ?? StringTable.DecodeString(1093, 17212, 16);
        }

        public static string ResolveString1094()
        {
            // 17228 + 45 = 17273, the second argument of ResolveString1095. That accessor steps by
            // 7 to 17280.
            return StringTable.StringCache[1094] ?? StringTable.DecodeString(1094, 17228, 45);
        }

        public static string ResolveString1095()
        {
            return StringTable.StringCache[1095] ?? StringTable.DecodeString(1095, 17273, 7);
        }

        public static string ResolveString1096()
        {
            // 17280 + 23 = 17303. The small steps of 3 and 4 that follow bring ResolveString1099
            // to 17310.
            return StringTable.StringCache[1096] ?? StringTable.DecodeString(1096, 17280, 23);
        }

        public static string ResolveString1097()
        {
            return StringTable.StringCache[1097] ?? StringTable.DecodeString(1097, 17303, 3);
        }

        public static string ResolveString1098()
        {
            return StringTable.StringCache[1098] ?? StringTable.DecodeString(1098, 17306, 4);
        }

        public static string ResolveString1099()
        {
            // ResolveString1099 and ResolveString1100 each step by 12: 17310 goes to 17322, and
            // then to 17334.
            return StringTable.StringCache[1099] ?? StringTable.DecodeString(1099, 17310, 12);
        }

        public static string ResolveString1100()
        {
            return StringTable.StringCache[1100] ?? StringTable.DecodeString(1100, 17322, 12);
        }

        public static string ResolveString1101()
        {
            return StringTable.StringCache[1101] ?? StringTable.DecodeString(1101, 17334, 4);
        }

        public static string ResolveString1102()
        {
            // 17338 + 26 = 17364, the second argument of ResolveString1103. ResolveString1103 adds
            // 6 to reach 17370.
            return StringTable.StringCache[1102] ?? StringTable.DecodeString(1102, 17338, 26);
        }

        public static string ResolveString1103()
        {
            return StringTable.StringCache[1103] ?? StringTable.DecodeString(1103, 17364, 6);
        }

        public static string ResolveString1104()
        {
            return StringTable.StringCache[1104] ?? StringTable.DecodeString(1104, 17370, 9);
        }

        public static string ResolveString1105()
        {
            return StringTable.StringCache[1105] ?? StringTable.DecodeString(1105, 17379, 9);
        }

        public static string ResolveString1106()
        {
            // 17388 + 13 = 17401. ResolveString1107 then adds 10 to reach 17411, the start of the
            // one-wide step that follows.
            return StringTable.StringCache[1106] ?? StringTable.DecodeString(1106, 17388, 13);
        }

        public static string ResolveString1107()
        {
            return StringTable.StringCache[1107] ?? StringTable.DecodeString(1107, 17401, 10);
        }

        public static string ResolveString1108()
        {
            // A third argument of 1, the smallest value used in this file: 17411 + 1 = 17412, so
            // ResolveString1109's second argument is only one higher.
            return StringTable.StringCache[1108] ?? StringTable.DecodeString(1108, 17411, 1);
        }

        public static string ResolveString1109()
        {
            // The largest step in the file: 17412 + 172 = 17584. ResolveString1110 continues from
            // 17584, and no accessor's second argument falls between these two values.
            return StringTable.StringCache[1109] ?? StringTable.DecodeString(1109, 17412, 172);
        }

        public static string ResolveString1110()
        {
            // ResolveString1110 through ResolveString1144 are thirty-five accessors with steps of
            // 3 to 12. Together they move from 17584 to 17740, a total of 156.
            return StringTable.StringCache[1110] ?? StringTable.DecodeString(1110, 17584, 4);
        }

        public static string ResolveString1111()
        {
            return StringTable.StringCache[1111] ?? StringTable.DecodeString(1111, 17588, 4);
        }

        public static string ResolveString1112()
        {
            return StringTable.StringCache[1112] ?? StringTable.DecodeString(1112, 17592, 6);
        }

        public static string ResolveString1113()
        {
            return StringTable.StringCache[1113] ?? StringTable.DecodeString(1113, 17598, 3);
        }

        public static string ResolveString1114()
        {
            return StringTable.StringCache[1114] ?? StringTable.DecodeString(1114, 17601, 4);
        }

        public static string ResolveString1115()
        {
            return StringTable.StringCache[1115] ?? StringTable.DecodeString(1115, 17605, 4);
        }

        public static string ResolveString1116()
        {
            return StringTable.StringCache[1116] ?? StringTable.DecodeString(1116, 17609, 4);
        }

        public static string ResolveString1117()
        {
            return StringTable.StringCache[1117] ?? StringTable.DecodeString(1117, 17613, 5);
        }

        public static string ResolveString1118()
        {
            return StringTable.StringCache[1118] ?? StringTable.DecodeString(1118, 17618, 5);
        }

        public static string ResolveString1119()
        {
            return StringTable.StringCache[1119] ?? StringTable.DecodeString(1119, 17623, 5);
        }

        public static string ResolveString1120()
        {
            return StringTable.StringCache[1120] ?? StringTable.DecodeString(1120, 17628, 4);
        }

        public static string ResolveString1121()
        {
            // 17632 + 12 = 17644, the one long step inside the run of short ones.
            // ResolveString1122 resumes with 4.
            return StringTable.StringCache[1121] ?? StringTable.DecodeString(1121, 17632, 12);
        }

        public static string ResolveString1122()
        {
            return StringTable.StringCache[1122] ?? StringTable.DecodeString(1122, 17644, 4);
        }

        public static string ResolveString1123()
        {
            return StringTable.StringCache[1123] ?? StringTable.DecodeString(1123, 17648, 5);
        }

        public static string ResolveString1124()
        {
            return StringTable.StringCache[1124] ?? StringTable.DecodeString(1124, 17653, 4);
        }

        public static string ResolveString1125()
        {
            return StringTable.StringCache[1125] ?? StringTable.DecodeString(1125, 17657, 4);
        }

        public static string ResolveString1126()
        {
            // 17661 + 5 = 17666. Steps of 4 and 5 alternate through this part of the run without
            // breaking the chain.
            return StringTable.StringCache[1126] ?? StringTable.DecodeString(1126, 17661, 5);
        }

        public static string ResolveString1127()
        {
            return StringTable.StringCache[1127] ?? StringTable.DecodeString(1127, 17666, 4);
        }

        public static string ResolveString1128()
        {
            return StringTable.StringCache[1128] ?? StringTable.DecodeString(1128, 17670, 4);
        }

        public static string ResolveString1129()
        {
            return StringTable.StringCache[1129] ?? StringTable.DecodeString(1129, 17674, 4);
        }

        public static string ResolveString1130()
        {
            return StringTable.StringCache[1130] ?? StringTable.DecodeString(1130, 17678, 3);
        }

        public static string ResolveString1131()
        {
            return StringTable.StringCache[1131] ?? StringTable.DecodeString(1131, 17681, 3);
        }

        public static string ResolveString1132()
        {
            return StringTable.StringCache[1132] ?? StringTable.DecodeString(1132, 17684, 4);
        }

        public static string ResolveString1133()
        {
            return StringTable.StringCache[1133] ?? StringTable.DecodeString(1133, 17688, 4);
        }

        public static string ResolveString1134()
        {
            return StringTable.StringCache[1134] ?? StringTable.DecodeString(1134, 17692, 5);
        }

        public static string ResolveString1135()
        {
            return StringTable.StringCache[1135] ?? StringTable.DecodeString(1135, 17697, 5);
        }

        public static string ResolveString1136()
        {
            return StringTable.StringCache[1136] ?? StringTable.DecodeString(1136, 17702, 4);
        }

        public static string ResolveString1137()
        {
            return StringTable.StringCache[1137] ?? StringTable.DecodeString(1137, 17706, 4);
        }

        public static string ResolveString1138()
        {
            return StringTable.StringCache[1138] ?? StringTable.DecodeString(1138, 17710, 4);
        }

        public static string ResolveString1139()
        {
            return StringTable.StringCache[1139] ?? StringTable.DecodeString(1139, 17714, 4);
        }

        public static string ResolveString1140()
        {
            // 17718 + 6 = 17724. Four steps of 4 follow, and 17724 + 16 = 17740 reaches
            // ResolveString1145.
            return StringTable.StringCache[1140] ?? StringTable.DecodeString(1140, 17718, 6);
        }

        public static string ResolveString1141()
        {
            return StringTable.StringCache[1141] ?? StringTable.DecodeString(1141, 17724, 4);
        }

        public static string ResolveString1142()
        {
            return StringTable.StringCache[1142] ?? StringTable.DecodeString(1142, 17728, 4);
        }

        public static string ResolveString1143()
        {
            return StringTable.StringCache[1143] ?? StringTable.DecodeString(1143, 17732, 4);
        }

        public static string ResolveString1144()
        {
            return StringTable.StringCache[1144] ?? StringTable.DecodeString(1144, 17736, 4);
        }

        public static string ResolveString1145()
        {
            // 17740 + 16 = 17756. This ends the run of short steps and begins a stretch of longer
            // ones.
            return StringTable.StringCache[1145] ?? StringTable.DecodeString(1145, 17740, 16);
        }

        public static string ResolveString1146()
        {
            // 17756 + 44 = 17800. ResolveString1147 then adds 15 to reach 17815.
            return StringTable.StringCache[1146] ?? StringTable.DecodeString(1146, 17756, 44);
        }

        public static string ResolveString1147()
        {
            return StringTable.StringCache[1147] ?? StringTable.DecodeString(1147, 17800, 15);
        }

        public static string ResolveString1148()
        {
            // 17815 + 63 = 17878, one of the largest steps here. ResolveString1149 resumes at
            // 17878 and adds 20.
            return StringTable.StringCache[1148] ?? StringTable.DecodeString(1148, 17815, 63);
        }

        public static string ResolveString1149()
        {
            return StringTable.StringCache[1149] ?? StringTable.DecodeString(1149, 17878, 20);
        }

        public static string ResolveString1150()
        {
            // ResolveString1150 and ResolveString1151 both step by 23: 17898 goes to 17921, and
            // then to 17944.
            return StringTable.StringCache[1150] ?? StringTable.DecodeString(1150, 17898, 23);
        }

        public static string ResolveString1151()
        {
            return StringTable.StringCache[1151] ?? StringTable.DecodeString(1151, 17921, 23);
        }

        public static string ResolveString1152()
        {
            return StringTable.StringCache[1152] ?? StringTable.DecodeString(1152, 17944, 25);
        }

        public static string ResolveString1153()
        {
            // 17969 + 26 = 17995. ResolveString1154 and ResolveString1155 then add 12 and 13 to
            // reach 18020.
            return StringTable.StringCache[1153] ?? StringTable.DecodeString(1153, 17969, 26);
        }

        public static string ResolveString1154()
        {
            return StringTable.StringCache[1154] ?? StringTable.DecodeString(1154, 17995, 12);
        }

        public static string ResolveString1155()
        {
            return StringTable.StringCache[1155] ?? StringTable.DecodeString(1155, 18007, 13);
        }

        public static string ResolveString1156()
        {
            return StringTable.StringCache[1156] ?? StringTable.DecodeString(1156, 18020, 8);
        }

        public static string ResolveString1157()
        {
            // 18028 + 11 = 18039. ResolveString1158 adds 12, giving 18051 for ResolveString1159.
            return StringTable.StringCache[1157] ?? StringTable.DecodeString(1157, 18028, 11);
        }

        public static string ResolveString1158()
        {
            return StringTable.StringCache[1158] ?? StringTable.DecodeString(1158, 18039, 12);
        }

        public static string ResolveString1159()
        {
            // 18051 + 53 = 18104. ResolveString1160 steps by 21 from there to 18125.
            return StringTable.StringCache[1159] ?? StringTable.DecodeString(1159, 18051, 53);
        }

        public static string ResolveString1160()
        {
            return StringTable.StringCache[1160] ?? StringTable.DecodeString(1160, 18104, 21);
        }

        public static string ResolveString1161()
        {
            // 18125 + 41 = 18166. ResolveString1162 then adds 47, giving 18213.
            return StringTable.StringCache[1161] ?? StringTable.DecodeString(1161, 18125, 41);
        }

        public static string ResolveString1162()
        {
            return StringTable.StringCache[1162] ?? StringTable.DecodeString(1162, 18166, 47);
        }

        public static string ResolveString1163()
        {
            return StringTable.StringCache[1163] ?? StringTable.DecodeString(1163, 18213, 20);
        }

        public static string ResolveString1164()
        {
            // Another step of 1: 18233 + 1 = 18234. ResolveString1165 starts right after and steps
            // by 6.
            return StringTable.StringCache[1164] ?? StringTable.DecodeString(1164, 18233, 1);
        }

        public static string ResolveString1165()
        {
            return StringTable.StringCache[1165] ?? StringTable.DecodeString(1165, 18234, 6);
        }

        public static string ResolveString1166()
        {
            return StringTable.StringCache[1166] ?? StringTable.DecodeString(1166, 18240, 6);
        }

        public static string ResolveString1167()
        {
            return StringTable.StringCache[1167] ?? StringTable.DecodeString(1167, 18246, 11);
        }

        public static string ResolveString1168()
        {
            // 18257 + 23 = 18280. ResolveString1169 adds 17 to reach 18297.
            return StringTable.StringCache[1168] ?? StringTable.DecodeString(1168, 18257, 23);
        }

        public static string ResolveString1169()
        {
            return StringTable.StringCache[1169] ?? StringTable.DecodeString(1169, 18280, 17);
        }

        public static string ResolveString1170()
        {
            return StringTable.StringCache[1170] ?? StringTable.DecodeString(1170, 18297, 11);
        }

        public static string ResolveString1171()
        {
            return StringTable.StringCache[1171] ?? StringTable.DecodeString(1171, 18308, 15);
        }

        public static string ResolveString1172()
        {
            // 18323 + 57 = 18380, the second argument of ResolveString1173.
            return StringTable.StringCache[1172] ?? StringTable.DecodeString(1172, 18323, 57);
        }

        public static string ResolveString1173()
        {
            // ResolveString1173 and ResolveString1174 each step by 28: 18380 goes to 18408, and
            // then to 18436.
            return StringTable.StringCache[1173] ?? StringTable.DecodeString(1173, 18380, 28);
        }

        public static string ResolveString1174()
        {
            return StringTable.StringCache[1174] ?? StringTable.DecodeString(1174, 18408, 28);
        }

        public static string ResolveString1175()
        {
            return StringTable.StringCache[1175] ?? StringTable.DecodeString(1175, 18436, 10);
        }

        public static string ResolveString1176()
        {
            return StringTable.StringCache[1176] ?? StringTable.DecodeString(1176, 18446, 9);
        }

        public static string ResolveString1177()
        {
            // 18455 + 25 = 18480. ResolveString1178 adds 5 to reach 18485.
            return StringTable.StringCache[1177] ?? StringTable.DecodeString(1177, 18455, 25);
        }

        public static string ResolveString1178()
        {
            return StringTable.StringCache[1178] ?? StringTable.DecodeString(1178, 18480, 5);
        }

        public static string ResolveString1179()
        {
            // 18485 + 44 = 18529. ResolveString1180 adds 19 to reach 18548.
            return StringTable.StringCache[1179] ?? StringTable.DecodeString(1179, 18485, 44);
        }

        public static string ResolveString1180()
        {
            return StringTable.StringCache[1180] ?? StringTable.DecodeString(1180, 18529, 19);
        }

        public static string ResolveString1181()
        {
            // 18548 + 53 = 18601. ResolveString1182 adds 19 again to reach 18620.
            return StringTable.StringCache[1181] ?? StringTable.DecodeString(1181, 18548, 53);
        }

        public static string ResolveString1182()
        {
            return StringTable.StringCache[1182] ?? StringTable.DecodeString(1182, 18601, 19);
        }

        public static string ResolveString1183()
        {
            // 18620 + 2 = 18622. A short step sits between two longer ones, and the rule of second
            // plus third still leads to ResolveString1184.
            return StringTable.StringCache[1183] ?? StringTable.DecodeString(1183, 18620, 2);
        }

        public static string ResolveString1184()
        {
            return StringTable.StringCache[1184] ?? StringTable.DecodeString(1184, 18622, 8);
        }

        public static string ResolveString1185()
        {
            return StringTable.StringCache[1185] ?? StringTable.DecodeString(1185, 18630, 9);
        }

        public static string ResolveString1186()
        {
            return StringTable.StringCache[1186] ?? StringTable.DecodeString(1186, 18639, 16);
        }

        public static string ResolveString1187()
        {
            return StringTable.StringCache[1187] ?? StringTable.DecodeString(1187, 18655, 15);
        }

        public static string ResolveString1188()
        {
            return StringTable.StringCache[1188] ?? StringTable.DecodeString(1188, 18670, 11);
        }

        public static string ResolveString1189()
        {
            return StringTable.StringCache[1189] ?? StringTable.DecodeString(1189, 18681, 13);
        }

        public static string ResolveString1190()
        {
            // 18694 + 14 = 18708. ResolveString1191 steps by 8 to 18716.
            return StringTable.StringCache[1190] ?? StringTable.DecodeString(1190, 18694, 14);
        }

        public static string ResolveString1191()
        {
            return StringTable.StringCache[1191] ?? StringTable.DecodeString(1191, 18708, 8);
        }

        public static string ResolveString1192()
        {
            return StringTable.StringCache[1192] ?? StringTable.DecodeString(1192, 18716, 14);
        }

        public static string ResolveString1193()
        {
            return StringTable.StringCache[1193] ?? StringTable.DecodeString(1193, 18730, 10);
        }

        public static string ResolveString1194()
        {
            return StringTable.StringCache[1194] ?? StringTable.DecodeString(1194, 18740, 14);
        }

        public static string ResolveString1195()
        {
            return StringTable.StringCache[1195] ?? StringTable.DecodeString(1195, 18754, 12);
        }

        public static string ResolveString1196()
        {
            return StringTable.StringCache[1196] ?? StringTable.DecodeString(1196, 18766, 7);
        }

        public static string ResolveString1197()
        {
            // 18773 + 24 = 18797. ResolveString1198 adds 10 to reach 18807.
            return StringTable.StringCache[1197] ?? StringTable.DecodeString(1197, 18773, 24);
        }

        public static string ResolveString1198()
        {
            return StringTable.StringCache[1198] ?? StringTable.DecodeString(1198, 18797, 10);
        }

        public static string ResolveString1199()
        {
            return StringTable.StringCache[1199] ?? StringTable.DecodeString(1199, 18807, 23);
        }

        public static string ResolveString1200()
        {
            // 18830 + 25 = 18855. ResolveString1201 adds 24 to reach 18879.
            return StringTable.StringCache[1200] ?? StringTable.DecodeString(1200, 18830, 25);
        }

        public static string ResolveString1201()
        {
            return StringTable.StringCache[1201] ?? StringTable.DecodeString(1201, 18855, 24);
        }

        public static string ResolveString1202()
        {
            // ResolveString1202 and ResolveString1203 both step by 19: 18879 goes to 18898, and
            // then to 18917.
            return StringTable.StringCache[1202] ?? StringTable.DecodeString(1202, 18879, 19);
        }

        public static string ResolveString1203()
        {
            return StringTable.StringCache[1203] ?? StringTable.DecodeString(1203, 18898, 19);
        }

        public static string ResolveString1204()
        {
            return StringTable.StringCache[1204] ?? StringTable.DecodeString(1204, 18917, 24);
        }

        public static string ResolveString1205()
        {
            return StringTable.StringCache[1205] ?? StringTable.DecodeString(1205, 18941, 12);
        }

        public static string ResolveString1206()
        {
            return StringTable.StringCache[1206] ?? StringTable.DecodeString(1206, 18953, 16);
        }

        public static string ResolveString1207()
        {
            // The second-largest step here: 18969 + 89 = 19058. ResolveString1208 continues from
            // 19058.
            return StringTable.StringCache[1207] ?? StringTable.DecodeString(1207, 18969, 89);
        }

        public static string ResolveString1208()
        {
            return StringTable.StringCache[1208] ?? StringTable.DecodeString(1208, 19058, 12);
        }

        public static string ResolveString1209()
        {
            return StringTable.StringCache[1209] ?? StringTable.DecodeString(1209, 19070, 12);
        }

        public static string ResolveString1210()
        {
            // 19082 + 17 = 19099. Steps of 6, 7, 10 and 11 follow and reach 19133.
            return StringTable.StringCache[1210] ?? StringTable.DecodeString(1210, 19082, 17);
        }

        public static string ResolveString1211()
        {
            return StringTable.StringCache[1211] ?? StringTable.DecodeString(1211, 19099, 6);
        }

        public static string ResolveString1212()
        {
            return StringTable.StringCache[1212] ?? StringTable.DecodeString(1212, 19105, 7);
        }

        public static string ResolveString1213()
        {
            return StringTable.StringCache[1213] ?? StringTable.DecodeString(1213, 19112, 10);
        }

        public static string ResolveString1214()
        {
            return StringTable.StringCache[1214] ?? StringTable.DecodeString(1214, 19122, 11);
        }

        public static string ResolveString1215()
        {
            // ResolveString1215 through ResolveString1252 are thirty-eight accessors with steps of
            // 1 to 9. They climb from 19133 to 19275, a total of 142.
            return StringTable.StringCache[1215] ?? StringTable.DecodeString(1215, 19133, 3);
        }

        public static string ResolveString1216()
        {
            return StringTable.StringCache[1216] ?? StringTable.DecodeString(1216, 19136, 2);
        }

        public static string ResolveString1217()
        {
            // A third step of 1 appears here: 19138 + 1 = 19139, picked up by ResolveString1218.
            return StringTable.StringCache[1217] ?? StringTable.DecodeString(1217, 19138, 1);
        }

        public static string ResolveString1218()
        {
            return StringTable.StringCache[1218] ?? StringTable.DecodeString(1218, 19139, 2);
        }

        public static string ResolveString1219()
        {
            return StringTable.StringCache[1219] ?? StringTable.DecodeString(1219, 19141, 3);
        }

        public static string ResolveString1220()
        {
            return StringTable.StringCache[1220] ?? StringTable.DecodeString(1220, 19144, 4);
        }

        public static string ResolveString1221()
        {
            return StringTable.StringCache[1221] ?? StringTable.DecodeString(1221, 19148, 4);
        }

        public static string ResolveString1222()
        {
            return StringTable.StringCache[1222] ?? StringTable.DecodeString(1222, 19152, 5);
        }

        public static string ResolveString1223()
        {
            return StringTable.StringCache[1223] ?? StringTable.DecodeString(1223, 19157, 2);
        }

        public static string ResolveString1224()
        {
            return StringTable.StringCache[1224] ?? StringTable.DecodeString(1224, 19159, 3);
        }

        public static string ResolveString1225()
        {
            return StringTable.StringCache[1225] ?? StringTable.DecodeString(1225, 19162, 2);
        }

        public static string ResolveString1226()
        {
            return StringTable.StringCache[1226] ?? StringTable.DecodeString(1226, 19164, 6);
        }

        public static string ResolveString1227()
        {
            return StringTable.StringCache[1227] ?? StringTable.DecodeString(1227, 19170, 7);
        }

        public static string ResolveString1228()
        {
            // 19177 + 1 = 19178. Four steps of 2 follow, so ResolveString1233 begins at 19178 + 8
            // = 19186.
            return StringTable.StringCache[1228] ?? StringTable.DecodeString(1228, 19177, 1);
        }

        public static string ResolveString1229()
        {
            return StringTable.StringCache[1229] ?? StringTable.DecodeString(1229, 19178, 2);
        }

        public static string ResolveString1230()
        {
            return StringTable.StringCache[1230] ?? StringTable.DecodeString(1230, 19180, 2);
        }

        public static string ResolveString1231()
        {
            return StringTable.StringCache[1231] ?? StringTable.DecodeString(1231, 19182, 2);
        }

        public static string ResolveString1232()
        {
            return StringTable.StringCache[1232] ?? StringTable.DecodeString(1232, 19184, 2);
        }

        public static string ResolveString1233()
        {
            return StringTable.StringCache[1233] ?? StringTable.DecodeString(1233, 19186, 3);
        }

        public static string ResolveString1234()
        {
            return StringTable.StringCache[1234] ?? StringTable.DecodeString(1234, 19189, 4);
        }

        public static string ResolveString1235()
        {
            return StringTable.StringCache[1235] ?? StringTable.DecodeString(1235, 19193, 4);
        }

        public static string ResolveString1236()
        {
            return StringTable.StringCache[1236] ?? StringTable.DecodeString(1236, 19197, 5);
        }

        public static string ResolveString1237()
        {
            return StringTable.StringCache[1237] ?? StringTable.DecodeString(1237, 19202, 4);
        }

        public static string ResolveString1238()
        {
            return StringTable.StringCache[1238] ?? StringTable.DecodeString(1238, 19206, 5);
        }

        public static string ResolveString1239()
        {
            return StringTable.StringCache[1239] ?? StringTable.DecodeString(1239, 19211, 3);
        }

        public static string ResolveString1240()
        {
            return StringTable.StringCache[1240] ?? StringTable.DecodeString(1240, 19214, 4);
        }

        public static string ResolveString1241()
        {
            return StringTable.StringCache[1241] ?? StringTable.DecodeString(1241, 19218, 3);
        }

        public static string ResolveString1242()
        {
            // ResolveString1242, ResolveString1243 and ResolveString1244 each step by 2: 19221
            // goes to 19223, then 19225, then 19227.
            return StringTable.StringCache[1242] ?? StringTable.DecodeString(1242, 19221, 2);
        }

        public static string ResolveString1243()
        {
            return StringTable.StringCache[1243] ?? StringTable.DecodeString(1243, 19223, 2);
        }

        public static string ResolveString1244()
        {
            return StringTable.StringCache[1244] ?? StringTable.DecodeString(1244, 19225, 2);
        }

        public static string ResolveString1245()
        {
            // ResolveString1245 to ResolveString1248 step by 6, 7, 8 and 9. Their total of 30
            // takes 19227 to 19257, the second argument of ResolveString1249.
            return StringTable.StringCache[1245] ?? StringTable.DecodeString(1245, 19227, 6);
        }

        public static string ResolveString1246()
        {
            return StringTable.StringCache[1246] ?? StringTable.DecodeString(1246, 19233, 7);
        }

        public static string ResolveString1247()
        {
            return StringTable.StringCache[1247] ?? StringTable.DecodeString(1247, 19240, 8);
        }

        public static string ResolveString1248()
        {
            return StringTable.StringCache[1248] ?? StringTable.DecodeString(1248, 19248, 9);
        }

        public static string ResolveString1249()
        {
            return StringTable.StringCache[1249] ?? StringTable.DecodeString(1249, 19257, 6);
        }

        public static string ResolveString1250()
        {
            return StringTable.StringCache[1250] ?? StringTable.DecodeString(1250, 19263, 4);
        }

        public static string ResolveString1251()
        {
            return StringTable.StringCache[1251] ?? StringTable.DecodeString(1251, 19267, 5);
        }

        public static string ResolveString1252()
        {
            return StringTable.StringCache[1252] ?? StringTable.DecodeString(1252, 19272, 3);
        }

        public static string ResolveString1253()
        {
            // 19275 + 48 = 19323. This long step ends the short run that began at
            // ResolveString1215.
            return StringTable.StringCache[1253] ?? StringTable.DecodeString(1253, 19275, 48);
        }

        public static string ResolveString1254()
        {
            return StringTable.StringCache[1254] ?? StringTable.DecodeString(1254, 19323, 7);
        }

        public static string ResolveString1255()
        {
            // 19330 + 22 = 19352. ResolveString1256 steps by 10 to 19362.
            return StringTable.StringCache[1255] ?? StringTable.DecodeString(1255, 19330, 22);
        }

        public static string ResolveString1256()
        {
            return StringTable.StringCache[1256] ?? StringTable.DecodeString(1256, 19352, 10);
        }

        public static string ResolveString1257()
        {
            return StringTable.StringCache[1257] ?? StringTable.DecodeString(1257, 19362, 5);
        }

        public static string ResolveString1258()
        {
            return StringTable.StringCache[1258] ?? StringTable.DecodeString(1258, 19367, 2);
        }

        public static string ResolveString1259()
        {
            return StringTable.StringCache[1259] ?? StringTable.DecodeString(1259, 19369, 12);
        }

        public static string ResolveString1260()
        {
            return StringTable.StringCache[1260] ?? StringTable.DecodeString(1260, 19381, 3);
        }

        public static string ResolveString1261()
        {
            return StringTable.StringCache[1261] ?? StringTable.DecodeString(1261, 19384, 4);
        }

        public static string ResolveString1262()
        {
            return StringTable.StringCache[1262] ?? StringTable.DecodeString(1262, 19388, 8);
        }

        public static string ResolveString1263()
        {
            return StringTable.StringCache[1263] ?? StringTable.DecodeString(1263, 19396, 3);
        }

        public static string ResolveString1264()
        {
            return StringTable.StringCache[1264] ?? StringTable.DecodeString(1264, 19399, 3);
        }

        public static string ResolveString1265()
        {
            // 19402 + 17 = 19419. ResolveString1266 adds 3, giving 19422.
            return StringTable.StringCache[1265] ?? StringTable.DecodeString(1265, 19402, 17);
        }

        public static string ResolveString1266()
        {
            return StringTable.StringCache[1266] ?? StringTable.DecodeString(1266, 19419, 3);
        }

        public static string ResolveString1267()
        {
            // 19422 + 29 = 19451. ResolveString1268 adds 13 to reach 19464.
            return StringTable.StringCache[1267] ?? StringTable.DecodeString(1267, 19422, 29);
        }

        public static string ResolveString1268()
        {
            return StringTable.StringCache[1268] ?? StringTable.DecodeString(1268, 19451, 13);
        }

        public static string ResolveString1269()
        {
            return StringTable.StringCache[1269] ?? StringTable.DecodeString(1269, 19464, 3);
        }

        public static string ResolveString1270()
        {
            return StringTable.StringCache[1270] ?? StringTable.DecodeString(1270, 19467, 4);
        }

        public static string ResolveString1271()
        {
            return StringTable.StringCache[1271] ?? StringTable.DecodeString(1271, 19471, 11);
        }

        public static string ResolveString1272()
        {
            return StringTable.StringCache[1272] ?? StringTable.DecodeString(1272, 19482, 3);
        }

        public static string ResolveString1273()
        {
            return StringTable.StringCache[1273] ?? StringTable.DecodeString(1273, 19485, 4);
        }

        public static string ResolveString1274()
        {
            return StringTable.StringCache[1274] ?? StringTable.DecodeString(1274, 19489, 3);
        }

        public static string ResolveString1275()
        {
            return StringTable.StringCache[1275] ?? StringTable.DecodeString(1275, 19492, 3);
        }

        public static string ResolveString1276()
        {
            // 19495 + 11 = 19506. ResolveString1277 adds 8 to reach 19514.
            return StringTable.StringCache[1276] ?? StringTable.DecodeString(1276, 19495, 11);
        }

        public static string ResolveString1277()
        {
            return StringTable.StringCache[1277] ?? StringTable.DecodeString(1277, 19506, 8);
        }

        public static string ResolveString1278()
        {
            return StringTable.StringCache[1278] ?? StringTable.DecodeString(1278, 19514, 12);
        }

        public static string ResolveString1279()
        {
            return StringTable.StringCache[1279] ?? StringTable.DecodeString(1279, 19526, 7);
        }

        public static string ResolveString1280()
        {
            // ResolveString1280 through ResolveString1295 are sixteen accessors that each step by
            // 2. From 19533 they reach 19533 + 16 × 2 = 19565.
            return StringTable.StringCache[1280] ?? StringTable.DecodeString(1280, 19533, 2);
        }

        public static string ResolveString1281()
        {
            return StringTable.StringCache[1281] ?? StringTable.DecodeString(1281, 19535, 2);
        }

        public static string ResolveString1282()
        {
            return StringTable.StringCache[1282] ?? StringTable.DecodeString(1282, 19537, 2);
        }

        public static string ResolveString1283()
        {
            return StringTable.StringCache[1283] ?? StringTable.DecodeString(1283, 19539, 2);
        }

        public static string ResolveString1284()
        {
            return StringTable.StringCache[1284] ?? StringTable.DecodeString(1284, 19541, 2);
        }

        public static string ResolveString1285()
        {
            return StringTable.StringCache[1285] ?? StringTable.DecodeString(1285, 19543, 2);
        }

        public static string ResolveString1286()
        {
            return StringTable.StringCache[1286] ?? StringTable.DecodeString(1286, 19545, 2);
        }

        public static string ResolveString1287()
        {
            return StringTable.StringCache[1287] ?? StringTable.DecodeString(1287, 19547, 2);
        }

        public static string ResolveString1288()
        {
            return StringTable.StringCache[1288] ?? StringTable.DecodeString(1288, 19549, 2);
        }

        public static string ResolveString1289()
        {
            return StringTable.StringCache[1289] ?? StringTable.DecodeString(1289, 19551, 2);
        }

        public static string ResolveString1290()
        {
            return StringTable.StringCache[1290] ?? StringTable.DecodeString(1290, 19553, 2);
        }

        public static string ResolveString1291()
        {
            return StringTable.StringCache[1291] ?? StringTable.DecodeString(1291, 19555, 2);
        }

        public static string ResolveString1292()
        {
            return StringTable.StringCache[1292] ?? StringTable.DecodeString(1292, 19557, 2);
        }

        public static string ResolveString1293()
        {
            return StringTable.StringCache[1293] ?? StringTable.DecodeString(1293, 19559, 2);
        }

        public static string ResolveString1294()
        {
            return StringTable.StringCache[1294] ?? StringTable.DecodeString(1294, 19561, 2);
        }

        public static string ResolveString1295()
        {
            // The last step of 2 in that run: 19563 + 2 = 19565, the second argument of
            // ResolveString1296.
            return StringTable.StringCache[1295] ?? StringTable.DecodeString(1295, 19563, 2);
        }

        public static string ResolveString1296()
        {
            return StringTable.StringCache[1296] ?? StringTable.DecodeString(1296, 19565, 5);
        }

        public static string ResolveString1297()
        {
            // ResolveString1296 to ResolveString1298 step by 5, 6 and 7. That takes 19565 to
            // 19583.
            return StringTable.StringCache[1297] ?? StringTable.DecodeString(1297, 19570, 6);
        }

        public static string ResolveString1298()
        {
            return StringTable.StringCache[1298] ?? StringTable.DecodeString(1298, 19576, 7);
        }

        public static string ResolveString1299()
        {
            return StringTable.StringCache[1299] ?? StringTable.DecodeString(1299, 19583, 12);
        }

        public static string ResolveString1300()
        {
            // 19595 + 15 = 19610. ResolveString1301 takes the single slot at 19610.
            return StringTable.StringCache[1300] ?? StringTable.DecodeString(1300, 19595, 15);
        }

        public static string ResolveString1301()
        {
            // Another step of 1: 19610 + 1 = 19611. ResolveString1302 continues from 19611 with a
            // step of 9.
            return StringTable.StringCache[1301] ?? StringTable.DecodeString(1301, 19610, 1);
        }

        public static string ResolveString1302()
        {
            return StringTable.StringCache[1302] ?? StringTable.DecodeString(1302, 19611, 9);
        }

        public static string ResolveString1303()
        {
            // 19620 + 21 = 19641. ResolveString1304 adds 11 to reach 19652.
            return StringTable.StringCache[1303] ?? StringTable.DecodeString(1303, 19620, 21);
        }

        public static string ResolveString1304()
        {
            return StringTable.StringCache[1304] ?? StringTable.DecodeString(1304, 19641, 11);
        }

        public static string ResolveString1305()
        {
            return StringTable.StringCache[1305] ?? StringTable.DecodeString(1305, 19652, 20);
        }

        public static string ResolveString1306()
        {
            return StringTable.StringCache[1306] ?? StringTable.DecodeString(1306, 19672, 12);
        }

        public static string ResolveString1307()
        {
            return StringTable.StringCache[1307] ?? StringTable.DecodeString(1307, 19684, 4);
        }

        public static string ResolveString1308()
        {
            return StringTable.StringCache[1308] ?? StringTable.DecodeString(1308, 19688, 2);
        }

        public static string ResolveString1309()
        {
            // 19688 + 2 = 19690 for this accessor, then 19690 + 1 = 19691, which is the last step
            // of 1 in the file.
            return StringTable.StringCache[1309] ?? StringTable.DecodeString(1309, 19690, 1);
        }

        public static string ResolveString1310()
        {
            return StringTable.StringCache[1310] ?? StringTable.DecodeString(1310, 19691, 6);
        }

        public static string ResolveString1311()
        {
            return StringTable.StringCache[1311] ?? StringTable.DecodeString(1311, 19697, 7);
        }

        public static string ResolveString1312()
        {
            // ResolveString1312 and ResolveString1314 both step by 22, from 19704 to 19726 and
            // from 19728 to 19750. A step of 2 sits between them.
            return StringTable.StringCache[1312] ?? StringTable.DecodeString(1312, 19704, 22);
        }

        public static string ResolveString1313()
        {
            return StringTable.StringCache[1313] ?? StringTable.DecodeString(1313, 19726, 2);
        }

        public static string ResolveString1314()
        {
            return StringTable.StringCache[1314] ?? StringTable.DecodeString(1314, 19728, 22);
        }

        public static string ResolveString1315()
        {
            return StringTable.StringCache[1315] ?? StringTable.DecodeString(1315, 19750, 12);
        }

        public static string ResolveString1316()
        {
            return StringTable.StringCache[1316] ?? StringTable.DecodeString(1316, 19762, 11);
        }

        public static string ResolveString1317()
        {
            return StringTable.StringCache[1317] ?? StringTable.DecodeString(1317, 19773, 12);
        }

        public static string ResolveString1318()
        {
            // 19785 + 30 = 19815. ResolveString1319 adds 4, giving 19819.
            return StringTable.StringCache[1318] ?? StringTable.DecodeString(1318, 19785, 30);
        }

        public static string ResolveString1319()
        {
            return StringTable.StringCache[1319] ?? StringTable.DecodeString(1319, 19815, 4);
        }

        public static string ResolveString1320()
        {
            return StringTable.StringCache[1320] ?? StringTable.DecodeString(1320, 19819, 11);
        }

        public static string ResolveString1321()
        {
            return StringTable.StringCache[1321] ?? StringTable.DecodeString(1321, 19830, 7);
        }

        public static string ResolveString1322()
        {
            // ResolveString1322 through ResolveString1386 are sixty-five accessors that each step
            // by 4. From 19837 the run ends at 19837 + 65 × 4 = 20097.
            return StringTable.StringCache[1322] ?? StringTable.DecodeString(1322, 19837, 4);
        }

        public static string ResolveString1323()
        {
            return StringTable.StringCache[1323] ?? StringTable.DecodeString(1323, 19841, 4);
        }

        public static string ResolveString1324()
        {
            return StringTable.StringCache[1324] ?? StringTable.DecodeString(1324, 19845, 4);
        }

        public static string ResolveString1325()
        {
            return StringTable.StringCache[1325] ?? StringTable.DecodeString(1325, 19849, 4);
        }

        public static string ResolveString1326()
        {
            return StringTable.StringCache[1326] ?? StringTable.DecodeString(1326, 19853, 4);
        }

        public static string ResolveString1327()
        {
            return StringTable.StringCache[1327] ?? StringTable.DecodeString(1327, 19857, 4);
        }

        public static string ResolveString1328()
        {
            return StringTable.StringCache[1328] ?? StringTable.DecodeString(1328, 19861, 4);
        }

        public static string ResolveString1329()
        {
            return StringTable.StringCache[1329] ?? StringTable.DecodeString(1329, 19865, 4);
        }

        public static string ResolveString1330()
        {
            return StringTable.StringCache[1330] ?? StringTable.DecodeString(1330, 19869, 4);
        }

        public static string ResolveString1331()
        {
            return StringTable.StringCache[1331] ?? StringTable.DecodeString(1331, 19873, 4);
        }

        public static string ResolveString1332()
        {
            return StringTable.StringCache[1332] ?? StringTable.DecodeString(1332, 19877, 4);
        }

        public static string ResolveString1333()
        {
            return StringTable.StringCache[1333] ?? StringTable.DecodeString(1333, 19881, 4);
        }

        public static string ResolveString1334()
        {
            return StringTable.StringCache[1334] ?? StringTable.DecodeString(1334, 19885, 4);
        }

        public static string ResolveString1335()
        {
            return StringTable.StringCache[1335] ?? StringTable.DecodeString(1335, 19889, 4);
        }

        public static string ResolveString1336()
        {
            return StringTable.StringCache[1336] ?? StringTable.DecodeString(1336, 19893, 4);
        }

        public static string ResolveString1337()
        {
            return StringTable.StringCache[1337] ?? StringTable.DecodeString(1337, 19897, 4);
        }

        public static string ResolveString1338()
        {
            return StringTable.StringCache[1338] ?? StringTable.DecodeString(1338, 19901, 4);
        }

        public static string ResolveString1339()
        {
            return StringTable.StringCache[1339] ?? StringTable.DecodeString(1339, 19905, 4);
        }

        public static string ResolveString1340()
        {
            return StringTable.StringCache[1340] ?? StringTable.DecodeString(1340, 19909, 4);
        }

        public static string ResolveString1341()
        {
            return StringTable.StringCache[1341] ?? StringTable.DecodeString(1341, 19913, 4);
        }

        public static string ResolveString1342()
        {
            return StringTable.StringCache[1342] ?? StringTable.DecodeString(1342, 19917, 4);
        }

        public static string ResolveString1343()
        {
            return StringTable.StringCache[1343] ?? StringTable.DecodeString(1343, 19921, 4);
        }

        public static string ResolveString1344()
        {
            return StringTable.StringCache[1344] ?? StringTable.DecodeString(1344, 19925, 4);
        }

        public static string ResolveString1345()
        {
            return StringTable.StringCache[1345] ?? StringTable.DecodeString(1345, 19929, 4);
        }

        public static string ResolveString1346()
        {
            return StringTable.StringCache[1346] ?? StringTable.DecodeString(1346, 19933, 4);
        }

        public static string ResolveString1347()
        {
            return StringTable.StringCache[1347] ?? StringTable.DecodeString(1347, 19937, 4);
        }

        public static string ResolveString1348()
        {
            // Check against the run rule: key 1348 is 26 places after 1322, and 19837 + 26 × 4 =
            // 19941, which matches the second argument here.
            return StringTable.StringCache[1348] ?? StringTable.DecodeString(1348, 19941, 4);
        }

        public static string ResolveString1349()
        {
            return StringTable.StringCache[1349] ?? StringTable.DecodeString(1349, 19945, 4);
        }

        public static string ResolveString1350()
        {
            return StringTable.StringCache[1350] ?? StringTable.DecodeString(1350, 19949, 4);
        }

        public static string ResolveString1351()
        {
            return StringTable.StringCache[1351] ?? StringTable.DecodeString(1351, 19953, 4);
        }

        public static string ResolveString1352()
        {
            return StringTable.StringCache[1352] ?? StringTable.DecodeString(1352, 19957, 4);
        }

        public static string ResolveString1353()
        {
            return StringTable.StringCache[1353] ?? StringTable.DecodeString(1353, 19961, 4);
        }

        public static string ResolveString1354()
        {
            return StringTable.StringCache[1354] ?? StringTable.DecodeString(1354, 19965, 4);
        }

        public static string ResolveString1355()
        {
            return StringTable.StringCache[1355] ?? StringTable.DecodeString(1355, 19969, 4);
        }

        public static string ResolveString1356()
        {
            return StringTable.StringCache[1356] ?? StringTable.DecodeString(1356, 19973, 4);
        }

        public static string ResolveString1357()
        {
            return StringTable.StringCache[1357] ?? StringTable.DecodeString(1357, 19977, 4);
        }

        public static string ResolveString1358()
        {
            return StringTable.StringCache[1358] ?? StringTable.DecodeString(1358, 19981, 4);
        }

        public static string ResolveString1359()
        {
            return StringTable.StringCache[1359] ?? StringTable.DecodeString(1359, 19985, 4);
        }

        public static string ResolveString1360()
        {
            return StringTable.StringCache[1360] ?? StringTable.DecodeString(1360, 19989, 4);
        }

        public static string ResolveString1361()
        {
            return StringTable.StringCache[1361] ?? StringTable.DecodeString(1361, 19993, 4);
        }

        public static string ResolveString1362()
        {
            return StringTable.StringCache[1362] ?? StringTable.DecodeString(1362, 19997, 4);
        }

        public static string ResolveString1363()
        {
            return StringTable.StringCache[1363] ?? StringTable.DecodeString(1363, 20001, 4);
        }

        public static string ResolveString1364()
        {
            return StringTable.StringCache[1364] ?? StringTable.DecodeString(1364, 20005, 4);
        }

        public static string ResolveString1365()
        {
            return StringTable.StringCache[1365] ?? StringTable.DecodeString(1365, 20009, 4);
        }

        public static string ResolveString1366()
        {
            return StringTable.StringCache[1366] ?? StringTable.DecodeString(1366, 20013, 4);
        }

        public static string ResolveString1367()
        {
            // Key 1367 is 45 places into the run, and 19837 + 45 × 4 = 20017, as passed here. Any
            // key in the run can be checked the same way.
            return StringTable.StringCache[1367] ?? StringTable.DecodeString(1367, 20017, 4);
        }

        public static string ResolveString1368()
        {
            return StringTable.StringCache[1368] ?? StringTable.DecodeString(1368, 20021, 4);
        }

        public static string ResolveString1369()
        {
            return StringTable.StringCache[1369] ?? StringTable.DecodeString(1369, 20025, 4);
        }

        public static string ResolveString1370()
        {
            return StringTable.StringCache[1370] ?? StringTable.DecodeString(1370, 20029, 4);
        }

        public static string ResolveString1371()
        {
            return StringTable.StringCache[1371] ?? StringTable.DecodeString(1371, 20033, 4);
        }

        public static string ResolveString1372()
        {
            return StringTable.StringCache[1372] ?? StringTable.DecodeString(1372, 20037, 4);
        }

        public static string ResolveString1373()
        {
            return StringTable.StringCache[1373] ?? StringTable.DecodeString(1373, 20041, 4);
        }

        public static string ResolveString1374()
        {
            return StringTable.StringCache[1374] ?? StringTable.DecodeString(1374, 20045, 4);
        }

        public static string ResolveString1375()
        {
            return StringTable.StringCache[1375] ?? StringTable.DecodeString(1375, 20049, 4);
        }

        public static string ResolveString1376()
        {
            return StringTable.StringCache[1376] ?? StringTable.DecodeString(1376, 20053, 4);
        }

        public static string ResolveString1377()
        {
            return StringTable.StringCache[1377] ?? StringTable.DecodeString(1377, 20057, 4);
        }

        public static string ResolveString1378()
        {
            return StringTable.StringCache[1378] ?? StringTable.DecodeString(1378, 20061, 4);
        }

        public static string ResolveString1379()
        {
            return StringTable.StringCache[1379] ?? StringTable.DecodeString(1379, 20065, 4);
        }

        public static string ResolveString1380()
        {
            return StringTable.StringCache[1380] ?? StringTable.DecodeString(1380, 20069, 4);
        }

        public static string ResolveString1381()
        {
            return StringTable.StringCache[1381] ?? StringTable.DecodeString(1381, 20073, 4);
        }

        public static string ResolveString1382()
        {
            return StringTable.StringCache[1382] ?? StringTable.DecodeString(1382, 20077, 4);
        }

        public static string ResolveString1383()
        {
            return StringTable.StringCache[1383] ?? StringTable.DecodeString(1383, 20081, 4);
        }

        public static string ResolveString1384()
        {
            return StringTable.StringCache[1384] ?? StringTable.DecodeString(1384, 20085, 4);
        }

        public static string ResolveString1385()
        {
            return StringTable.StringCache[1385] ?? StringTable.DecodeString(1385, 20089, 4);
        }

        public static string ResolveString1386()
        {
            // The last step of 4: 20093 + 4 = 20097, picked up by ResolveString1387.
            return StringTable.StringCache[1386] ?? StringTable.DecodeString(1386, 20093, 4);
        }

        public static string ResolveString1387()
        {
            // 20097 + 39 = 20136. ResolveString1388 adds 11 to reach 20147.
            return StringTable.StringCache[1387] ?? StringTable.DecodeString(1387, 20097, 39);
        }

        public static string ResolveString1388()
        {
            return StringTable.StringCache[1388] ?? StringTable.DecodeString(1388, 20136, 11);
        }

        public static string ResolveString1389()
        {
            // ResolveString1389, ResolveString1390 and ResolveString1391 each step by 2, taking
            // 20147 to 20153.
            return StringTable.StringCache[1389] ?? StringTable.DecodeString(1389, 20147, 2);
        }

        public static string ResolveString1390()
        {
            return StringTable.StringCache[1390] ?? StringTable.DecodeString(1390, 20149, 2);
        }

        public static string ResolveString1391()
        {
            return StringTable.StringCache[1391] ?? StringTable.DecodeString(1391, 20151, 2);
        }

        public static string ResolveString1392()
        {
            // 20153 + 7 = 20160. ResolveString1393 steps by 2 to 20162.
            return StringTable.StringCache[1392] ?? StringTable.DecodeString(1392, 20153, 7);
        }

        public static string ResolveString1393()
        {
            return StringTable.StringCache[1393] ?? StringTable.DecodeString(1393, 20160, 2);
        }

        public static string ResolveString1394()
        {
            // The highest key and highest second argument in the file. 20162 + 21 = 20183, and no
            // later accessor here continues from that value.
            return StringTable.StringCache[1394] ?? StringTable.DecodeString(1394, 20162, 21);
        }
    }
}
