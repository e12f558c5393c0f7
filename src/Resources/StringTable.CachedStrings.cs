/*
 * Gives string slots 354 through 707 of StringTable one public static accessor each. Every
 * accessor first reads the StringCache entry at its own slot index. When that entry is non-null,
 * the accessor returns it; when it is null, it returns whatever DecodeString produces from three
 * integers. Those integers are the slot index (which always equals the number in the method name),
 * a start position, and a count. The slots are laid end to end: each start equals the previous
 * accessor's start plus that accessor's count, so the 354 accessors walk one unbroken run from
 * 7640 up to 12803, 5163 positions in all. The accessors share only StringCache and DecodeString,
 * and no call order among them is needed.
 */
namespace App.Resources
{
	internal partial class StringTable
	{
		/// <summary>
		/// Opens the run at start 7640. Its count of 38 puts the next slot's start at 7640 + 38 =
		/// 7678, which is exactly the start CachedString355 passes. The `??` operator reaches
		/// DecodeString only when the cache entry is null; any non-null entry is returned as it
		/// stands, and the start and count are never looked at.
		/// </summary>
		public static string CachedString354()
		{
			// This line only reads StringCache and never assigns to it. Whether a decoded result
			// is kept for later calls therefore depends on DecodeString. Nothing here takes a lock
			// either, so two threads that both find slot 354 null will each call DecodeString for
			// it.
			return StringCache[354] ?? DecodeString(354, 7640, 38);
		}

		public static string CachedString355()
		{
			// Carries the same count of 38 as slot 354, so the two slots together cover 7640
			// through 7715 and slot 356 starts at 7716.
			return StringCache[355] ?? DecodeString(355, 7678, 38);
		}

		public static string CachedString356()
		{
			// A four-position slot: 7716 + 4 = 7720 is the start handed to slot 357.
			return StringCache[356] ?? DecodeString(356, 7716, 4);
		}

		public static string CachedString357()
		{
			return StringCache[357] ?? DecodeString(357, 7720, 2);
		}

		/// <summary>
		/// The starts are cumulative, so a changed count moves every later start by the same
		/// amount. For example, raising slot 358 from 18 to 20 would make slot 359 start at 7742
		/// instead of 7740 and push every following start in this file up by two.
		/// </summary>
		public static string CachedString358()
		{
			return StringCache[358] ?? DecodeString(358, 7722, 18);
		}

		public static string CachedString359()
		{
			return StringCache[359] ?? DecodeString(359, 7740, 2);
		}

		public static string CachedString360()
		{
			// Count 21 takes slot 360 from 7742 to 7763. Slot 361 then adds 18 to reach 7781,
			// where a row of two-position slots begins.
			return StringCache[360] ?? DecodeString(360, 7742, 21);
		}

		public static string CachedString361()
		{
			return StringCache[361] ?? DecodeString(361, 7763, 18);
		}

		public static string CachedString362()
		{
			// Slots 362 through 366 each pass a count of 2, so their starts step by two: 7781,
			// 7783, 7785, 7787, 7789. Slot 367 then begins at 7791.
			return StringCache[362] ?? DecodeString(362, 7781, 2);
		}

		public static string CachedString363()
		{
			return StringCache[363] ?? DecodeString(363, 7783, 2);
		}

		public static string CachedString364()
		{
			return StringCache[364] ?? DecodeString(364, 7785, 2);
		}

		public static string CachedString365()
		{
			return StringCache[365] ?? DecodeString(365, 7787, 2);
		}

		public static string CachedString366()
		{
			return StringCache[366] ?? DecodeString(366, 7789, 2);
		}

		public static string CachedString367()
		{
			// Count 8 carries slot 367 from 7791 to 7799. Slot 368 adds 12, landing on 7811.
			return StringCache[367] ?? DecodeString(367, 7791, 8);
		}

		public static string CachedString368()
		{
			return StringCache[368] ?? DecodeString(368, 7799, 12);
		}

		public static string CachedString369()
		{
			// Count 1 is the smallest used anywhere in this run. Slot 369 covers only position
			// 7811, and slot 370 begins right after it at 7812.
			return StringCache[369] ?? DecodeString(369, 7811, 1);
		}

		public static string CachedString370()
		{
			return StringCache[370] ?? DecodeString(370, 7812, 11);
		}

		public static string CachedString371()
		{
			return StringCache[371] ?? DecodeString(371, 7823, 11);
		}

		public static string CachedString372()
		{
			// Slot 372 spans 7834 through 7847; 7834 + 14 gives slot 373 its start of 7848.
			return StringCache[372] ?? DecodeString(372, 7834, 14);
		}

		public static string CachedString373()
		{
			return StringCache[373] ?? DecodeString(373, 7848, 10);
		}

		public static string CachedString374()
		{
			return StringCache[374] ?? DecodeString(374, 7858, 11);
		}

		public static string CachedString375()
		{
			return StringCache[375] ?? DecodeString(375, 7869, 13);
		}

		public static string CachedString376()
		{
			return StringCache[376] ?? DecodeString(376, 7882, 13);
		}

		public static string CachedString377()
		{
			return StringCache[377] ?? DecodeString(377, 7895, 10);
		}

		public static string CachedString378()
		{
			return StringCache[378] ?? DecodeString(378, 7905, 9);
		}

		public static string CachedString379()
		{
			return StringCache[379] ?? DecodeString(379, 7914, 14);
		}

		public static string CachedString380()
		{
			// Slot 380's count of 16 ends it at 7943, so the single-position slot 381 sits at 7944
			// and slot 382 starts at 7945.
			return StringCache[380] ?? DecodeString(380, 7928, 16);
		}

		public static string CachedString381()
		{
			return StringCache[381] ?? DecodeString(381, 7944, 1);
		}

		public static string CachedString382()
		{
			return StringCache[382] ?? DecodeString(382, 7945, 12);
		}

		public static string CachedString383()
		{
			return StringCache[383] ?? DecodeString(383, 7957, 9);
		}

		public static string CachedString384()
		{
			return StringCache[384] ?? DecodeString(384, 7966, 9);
		}

		public static string CachedString385()
		{
			return StringCache[385] ?? DecodeString(385, 7975, 10);
		}

		public static string CachedString386()
		{
			return StringCache[386] ?? DecodeString(386, 7985, 10);
		}

		public static string CachedString387()
		{
			// A two-position slot at 7995. Adding 2 gives 7997, where slot 388 begins with a count
			// of 30 and ends just before 8027.
			return StringCache[387] ?? DecodeString(387, 7995, 2);
		}

		public static string CachedString388()
		{
			return StringCache[388] ?? DecodeString(388, 7997, 30);
		}

		public static string CachedString389()
		{
			return StringCache[389] ?? DecodeString(389, 8027, 14);
		}

		public static string CachedString390()
		{
			return StringCache[390] ?? DecodeString(390, 8041, 22);
		}

		public static string CachedString391()
		{
			return StringCache[391] ?? DecodeString(391, 8063, 28);
		}

		public static string CachedString392()
		{
			// Slot 392's count of 32 is the longest between slots 354 and 402. It runs from 8091
			// to 8122, and slot 393 takes over at 8123.
			return StringCache[392] ?? DecodeString(392, 8091, 32);
		}

		public static string CachedString393()
		{
			return StringCache[393] ?? DecodeString(393, 8123, 21);
		}

		public static string CachedString394()
		{
			return StringCache[394] ?? DecodeString(394, 8144, 23);
		}

		public static string CachedString395()
		{
			return StringCache[395] ?? DecodeString(395, 8167, 24);
		}

		public static string CachedString396()
		{
			return StringCache[396] ?? DecodeString(396, 8191, 24);
		}

		public static string CachedString397()
		{
			return StringCache[397] ?? DecodeString(397, 8215, 30);
		}

		public static string CachedString398()
		{
			return StringCache[398] ?? DecodeString(398, 8245, 26);
		}

		public static string CachedString399()
		{
			// Slot 399 also has a count of 32: 8271 + 32 = 8303 is slot 400's start.
			return StringCache[399] ?? DecodeString(399, 8271, 32);
		}

		public static string CachedString400()
		{
			return StringCache[400] ?? DecodeString(400, 8303, 16);
		}

		public static string CachedString401()
		{
			return StringCache[401] ?? DecodeString(401, 8319, 35);
		}

		public static string CachedString402()
		{
			return StringCache[402] ?? DecodeString(402, 8354, 9);
		}

		public static string CachedString403()
		{
			// Slot 403 carries the largest count in the file, 104. It spans 8363 through 8466, and
			// slot 404 starts at 8363 + 104 = 8467.
			return StringCache[403] ?? DecodeString(403, 8363, 104);
		}

		public static string CachedString404()
		{
			return StringCache[404] ?? DecodeString(404, 8467, 58);
		}

		public static string CachedString405()
		{
			// Slots 405 through 412 form a band of counts between 73 and 79: 77, 76, 73, 77, 76,
			// 76, 76, 79. Together they add 610, so the band runs from 8525 to 9134 and slot 413
			// starts at 8525 + 610 = 9135.
			return StringCache[405] ?? DecodeString(405, 8525, 77);
		}

		public static string CachedString406()
		{
			return StringCache[406] ?? DecodeString(406, 8602, 76);
		}

		public static string CachedString407()
		{
			return StringCache[407] ?? DecodeString(407, 8678, 73);
		}

		public static string CachedString408()
		{
			return StringCache[408] ?? DecodeString(408, 8751, 77);
		}

		public static string CachedString409()
		{
			return StringCache[409] ?? DecodeString(409, 8828, 76);
		}

		public static string CachedString410()
		{
			return StringCache[410] ?? DecodeString(410, 8904, 76);
		}

		public static string CachedString411()
		{
			return StringCache[411] ?? DecodeString(411, 8980, 76);
		}

		public static string CachedString412()
		{
			return StringCache[412] ?? DecodeString(412, 9056, 79);
		}

		public static string CachedString413()
		{
			// Slots 413 through 416 pass counts 28, 27, 28 and 29, which sum to 112. This takes
			// the run from 9135 to 9247, the start of slot 417.
			return StringCache[413] ?? DecodeString(413, 9135, 28);
		}

		public static string CachedString414()
		{
			return StringCache[414] ?? DecodeString(414, 9163, 27);
		}

		public static string CachedString415()
		{
			return StringCache[415] ?? DecodeString(415, 9190, 28);
		}

		public static string CachedString416()
		{
			return StringCache[416] ?? DecodeString(416, 9218, 29);
		}

		public static string CachedString417()
		{
			// A five-position slot: 9247 + 5 = 9252 for slot 418, whose count of 15 leads to 9267.
			return StringCache[417] ?? DecodeString(417, 9247, 5);
		}

		public static string CachedString418()
		{
			return StringCache[418] ?? DecodeString(418, 9252, 15);
		}

		public static string CachedString419()
		{
			return StringCache[419] ?? DecodeString(419, 9267, 7);
		}

		public static string CachedString420()
		{
			return StringCache[420] ?? DecodeString(420, 9274, 6);
		}

		public static string CachedString421()
		{
			return StringCache[421] ?? DecodeString(421, 9280, 16);
		}

		public static string CachedString422()
		{
			return StringCache[422] ?? DecodeString(422, 9296, 23);
		}

		public static string CachedString423()
		{
			return StringCache[423] ?? DecodeString(423, 9319, 23);
		}

		public static string CachedString424()
		{
			return StringCache[424] ?? DecodeString(424, 9342, 16);
		}

		public static string CachedString425()
		{
			return StringCache[425] ?? DecodeString(425, 9358, 17);
		}

		public static string CachedString426()
		{
			// Slot 426 is a two-position slot at 9375, so the two 17-position slots after it start
			// at 9377 and 9394.
			return StringCache[426] ?? DecodeString(426, 9375, 2);
		}

		public static string CachedString427()
		{
			return StringCache[427] ?? DecodeString(427, 9377, 17);
		}

		public static string CachedString428()
		{
			return StringCache[428] ?? DecodeString(428, 9394, 17);
		}

		public static string CachedString429()
		{
			return StringCache[429] ?? DecodeString(429, 9411, 11);
		}

		public static string CachedString430()
		{
			return StringCache[430] ?? DecodeString(430, 9422, 15);
		}

		public static string CachedString431()
		{
			return StringCache[431] ?? DecodeString(431, 9437, 16);
		}

		public static string CachedString432()
		{
			return StringCache[432] ?? DecodeString(432, 9453, 16);
		}

		public static string CachedString433()
		{
			return StringCache[433] ?? DecodeString(433, 9469, 21);
		}

		public static string CachedString434()
		{
			// Slot 434 spans 36 positions from 9490, leaving slot 435 to start at 9526.
			return StringCache[434] ?? DecodeString(434, 9490, 36);
		}

		public static string CachedString435()
		{
			return StringCache[435] ?? DecodeString(435, 9526, 7);
		}

		public static string CachedString436()
		{
			return StringCache[436] ?? DecodeString(436, 9533, 28);
		}

		public static string CachedString437()
		{
			return StringCache[437] ?? DecodeString(437, 9561, 8);
		}

		public static string CachedString438()
		{
			return StringCache[438] ?? DecodeString(438, 9569, 5);
		}

		public static string CachedString439()
		{
			return StringCache[439] ?? DecodeString(439, 9574, 2);
		}

		public static string CachedString440()
		{
			return StringCache[440] ?? DecodeString(440, 9576, 2);
		}

		public static string CachedString441()
		{
			// Slot 441 has a count of 21 and ends at 9598. Slot 442 then takes a single position
			// at 9599 before slot 443's two positions at 9600.
			return StringCache[441] ?? DecodeString(441, 9578, 21);
		}

		public static string CachedString442()
		{
			return StringCache[442] ?? DecodeString(442, 9599, 1);
		}

		public static string CachedString443()
		{
			return StringCache[443] ?? DecodeString(443, 9600, 2);
		}

		public static string CachedString444()
		{
			// Slot 444 is another single position, 9602. Slot 445's count of 16 then carries the
			// run to 9619.
			return StringCache[444] ?? DecodeString(444, 9602, 1);
		}

		public static string CachedString445()
		{
			return StringCache[445] ?? DecodeString(445, 9603, 16);
		}

		public static string CachedString446()
		{
			return StringCache[446] ?? DecodeString(446, 9619, 2);
		}

		public static string CachedString447()
		{
			return StringCache[447] ?? DecodeString(447, 9621, 2);
		}

		public static string CachedString448()
		{
			// Slot 448 holds one position at 9623. Slot 449's count of 3 runs 9624 through 9626,
			// so slot 450 starts at 9627.
			return StringCache[448] ?? DecodeString(448, 9623, 1);
		}

		public static string CachedString449()
		{
			return StringCache[449] ?? DecodeString(449, 9624, 3);
		}

		public static string CachedString450()
		{
			return StringCache[450] ?? DecodeString(450, 9627, 2);
		}

		public static string CachedString451()
		{
			// Slot 451 is one position at 9629, and slot 452's nine positions follow from 9630.
			return StringCache[451] ?? DecodeString(451, 9629, 1);
		}

		public static string CachedString452()
		{
			return StringCache[452] ?? DecodeString(452, 9630, 9);
		}

		public static string CachedString453()
		{
			// Slots 453 through 459 each pass a count of 2. Their seven starts are 9639, 9641,
			// 9643, 9645, 9647, 9649 and 9651, and together they add 14, so slot 460 starts at
			// 9639 + 14 = 9653.
			return StringCache[453] ?? DecodeString(453, 9639, 2);
		}

		public static string CachedString454()
		{
			return StringCache[454] ?? DecodeString(454, 9641, 2);
		}

		public static string CachedString455()
		{
			return StringCache[455] ?? DecodeString(455, 9643, 2);
		}

		public static string CachedString456()
		{
			return StringCache[456] ?? DecodeString(456, 9645, 2);
		}

		public static string CachedString457()
		{
			return StringCache[457] ?? DecodeString(457, 9647, 2);
		}

		public static string CachedString458()
		{
			return StringCache[458] ?? DecodeString(458, 9649, 2);
		}

		public static string CachedString459()
		{
			return StringCache[459] ?? DecodeString(459, 9651, 2);
		}

		public static string CachedString460()
		{
			return StringCache[460] ?? DecodeString(460, 9653, 6);
		}

		public static string CachedString461()
		{
			return StringCache[461] ?? DecodeString(461, 9659, 3);
		}

		public static string CachedString462()
		{
			return StringCache[462] ?? DecodeString(462, 9662, 6);
		}

		public static string CachedString463()
		{
			return StringCache[463] ?? DecodeString(463, 9668, 14);
		}

		public static string CachedString464()
		{
			return StringCache[464] ?? DecodeString(464, 9682, 11);
		}

		public static string CachedString465()
		{
			return StringCache[465] ?? DecodeString(465, 9693, 12);
		}

		public static string CachedString466()
		{
			return StringCache[466] ?? DecodeString(466, 9705, 12);
		}

		public static string CachedString467()
		{
			return StringCache[467] ?? DecodeString(467, 9717, 15);
		}

		public static string CachedString468()
		{
			return StringCache[468] ?? DecodeString(468, 9732, 8);
		}

		public static string CachedString469()
		{
			return StringCache[469] ?? DecodeString(469, 9740, 4);
		}

		public static string CachedString470()
		{
			return StringCache[470] ?? DecodeString(470, 9744, 10);
		}

		public static string CachedString471()
		{
			// Slots 471, 472 and 473 have counts 30, 29 and 31, adding 90. That moves the start
			// from 9754 to 9844, which is slot 474's start.
			return StringCache[471] ?? DecodeString(471, 9754, 30);
		}

		public static string CachedString472()
		{
			return StringCache[472] ?? DecodeString(472, 9784, 29);
		}

		public static string CachedString473()
		{
			return StringCache[473] ?? DecodeString(473, 9813, 31);
		}

		public static string CachedString474()
		{
			return StringCache[474] ?? DecodeString(474, 9844, 12);
		}

		public static string CachedString475()
		{
			return StringCache[475] ?? DecodeString(475, 9856, 6);
		}

		public static string CachedString476()
		{
			return StringCache[476] ?? DecodeString(476, 9862, 28);
		}

		public static string CachedString477()
		{
			return StringCache[477] ?? DecodeString(477, 9890, 30);
		}

		public static string CachedString478()
		{
			return StringCache[478] ?? DecodeString(478, 9920, 13);
		}

		public static string CachedString479()
		{
			return StringCache[479] ?? DecodeString(479, 9933, 12);
		}

		public static string CachedString480()
		{
			return StringCache[480] ?? DecodeString(480, 9945, 14);
		}

		public static string CachedString481()
		{
			return StringCache[481] ?? DecodeString(481, 9959, 11);
		}

		public static string CachedString482()
		{
			return StringCache[482] ?? DecodeString(482, 9970, 14);
		}

		public static string CachedString483()
		{
			return StringCache[483] ?? DecodeString(483, 9984, 4);
		}

		public static string CachedString484()
		{
			// Slot 484 starts at 9988 with a count of 15. The sum, 10003, is the first start in
			// the run above 9999 and is what slot 485 passes.
			return StringCache[484] ?? DecodeString(484, 9988, 15);
		}

		public static string CachedString485()
		{
			return StringCache[485] ?? DecodeString(485, 10003, 8);
		}

		public static string CachedString486()
		{
			return StringCache[486] ?? DecodeString(486, 10011, 8);
		}

		public static string CachedString487()
		{
			return StringCache[487] ?? DecodeString(487, 10019, 22);
		}

		public static string CachedString488()
		{
			return StringCache[488] ?? DecodeString(488, 10041, 26);
		}

		public static string CachedString489()
		{
			return StringCache[489] ?? DecodeString(489, 10067, 30);
		}

		public static string CachedString490()
		{
			return StringCache[490] ?? DecodeString(490, 10097, 12);
		}

		public static string CachedString491()
		{
			return StringCache[491] ?? DecodeString(491, 10109, 3);
		}

		public static string CachedString492()
		{
			return StringCache[492] ?? DecodeString(492, 10112, 27);
		}

		public static string CachedString493()
		{
			return StringCache[493] ?? DecodeString(493, 10139, 8);
		}

		public static string CachedString494()
		{
			return StringCache[494] ?? DecodeString(494, 10147, 9);
		}

		public static string CachedString495()
		{
			return StringCache[495] ?? DecodeString(495, 10156, 9);
		}

		public static string CachedString496()
		{
			// Slots 496 and 497 each take three positions, at 10165 and 10168. Slot 498 then takes
			// four at 10171, so slot 499 starts at 10175.
			return StringCache[496] ?? DecodeString(496, 10165, 3);
		}

		public static string CachedString497()
		{
			return StringCache[497] ?? DecodeString(497, 10168, 3);
		}

		public static string CachedString498()
		{
			return StringCache[498] ?? DecodeString(498, 10171, 4);
		}

		public static string CachedString499()
		{
			return StringCache[499] ?? DecodeString(499, 10175, 27);
		}

		public static string CachedString500()
		{
			return StringCache[500] ?? DecodeString(500, 10202, 4);
		}

		public static string CachedString501()
		{
			return StringCache[501] ?? DecodeString(501, 10206, 23);
		}

		public static string CachedString502()
		{
			return StringCache[502] ?? DecodeString(502, 10229, 24);
		}

		public static string CachedString503()
		{
			return StringCache[503] ?? DecodeString(503, 10253, 24);
		}

		public static string CachedString504()
		{
			return StringCache[504] ?? DecodeString(504, 10277, 21);
		}

		public static string CachedString505()
		{
			// Slots 505 through 511 pair one- and five-position slots: 10298 (1), 10299 (5), 10304
			// (1), 10305 (1), 10306 (5), 10311 (1), 10312 (5). The last ends at 10316, so slot 512
			// starts at 10317.
			return StringCache[505] ?? DecodeString(505, 10298, 1);
		}

		public static string CachedString506()
		{
			return StringCache[506] ?? DecodeString(506, 10299, 5);
		}

		public static string CachedString507()
		{
			return StringCache[507] ?? DecodeString(507, 10304, 1);
		}

		public static string CachedString508()
		{
			return StringCache[508] ?? DecodeString(508, 10305, 1);
		}

		public static string CachedString509()
		{
			return StringCache[509] ?? DecodeString(509, 10306, 5);
		}

		public static string CachedString510()
		{
			return StringCache[510] ?? DecodeString(510, 10311, 1);
		}

		public static string CachedString511()
		{
			return StringCache[511] ?? DecodeString(511, 10312, 5);
		}

		public static string CachedString512()
		{
			return StringCache[512] ?? DecodeString(512, 10317, 15);
		}

		public static string CachedString513()
		{
			// Slots 513 through 518 have counts 50, 47, 53, 50, 55 and 52, a sum of 307. The run
			// goes from 10332 to 10639, the start of slot 519.
			return StringCache[513] ?? DecodeString(513, 10332, 50);
		}

		public static string CachedString514()
		{
			return StringCache[514] ?? DecodeString(514, 10382, 47);
		}

		public static string CachedString515()
		{
			return StringCache[515] ?? DecodeString(515, 10429, 53);
		}

		public static string CachedString516()
		{
			return StringCache[516] ?? DecodeString(516, 10482, 50);
		}

		public static string CachedString517()
		{
			return StringCache[517] ?? DecodeString(517, 10532, 55);
		}

		public static string CachedString518()
		{
			return StringCache[518] ?? DecodeString(518, 10587, 52);
		}

		public static string CachedString519()
		{
			return StringCache[519] ?? DecodeString(519, 10639, 5);
		}

		public static string CachedString520()
		{
			return StringCache[520] ?? DecodeString(520, 10644, 11);
		}

		public static string CachedString521()
		{
			return StringCache[521] ?? DecodeString(521, 10655, 4);
		}

		public static string CachedString522()
		{
			return StringCache[522] ?? DecodeString(522, 10659, 6);
		}

		public static string CachedString523()
		{
			return StringCache[523] ?? DecodeString(523, 10665, 6);
		}

		public static string CachedString524()
		{
			return StringCache[524] ?? DecodeString(524, 10671, 4);
		}

		public static string CachedString525()
		{
			return StringCache[525] ?? DecodeString(525, 10675, 8);
		}

		public static string CachedString526()
		{
			return StringCache[526] ?? DecodeString(526, 10683, 6);
		}

		public static string CachedString527()
		{
			return StringCache[527] ?? DecodeString(527, 10689, 8);
		}

		public static string CachedString528()
		{
			return StringCache[528] ?? DecodeString(528, 10697, 9);
		}

		public static string CachedString529()
		{
			return StringCache[529] ?? DecodeString(529, 10706, 11);
		}

		public static string CachedString530()
		{
			return StringCache[530] ?? DecodeString(530, 10717, 9);
		}

		public static string CachedString531()
		{
			return StringCache[531] ?? DecodeString(531, 10726, 5);
		}

		public static string CachedString532()
		{
			return StringCache[532] ?? DecodeString(532, 10731, 12);
		}

		public static string CachedString533()
		{
			return StringCache[533] ?? DecodeString(533, 10743, 12);
		}

		public static string CachedString534()
		{
			return StringCache[534] ?? DecodeString(534, 10755, 9);
		}

		public static string CachedString535()
		{
			// Slot 535's count of 26 is the longest among slots 519 through 559. It runs from
			// 10764 to 10789, and slot 536 starts at 10790.
			return StringCache[535] ?? DecodeString(535, 10764, 26);
		}

		public static string CachedString536()
		{
			return StringCache[536] ?? DecodeString(536, 10790, 9);
		}

		public static string CachedString537()
		{
			return StringCache[537] ?? DecodeString(537, 10799, 16);
		}

		public static string CachedString538()
		{
			return StringCache[538] ?? DecodeString(538, 10815, 9);
		}

		public static string CachedString539()
		{
			return StringCache[539] ?? DecodeString(539, 10824, 5);
		}

		public static string CachedString540()
		{
			return StringCache[540] ?? DecodeString(540, 10829, 9);
		}

		public static string CachedString541()
		{
			return StringCache[541] ?? DecodeString(541, 10838, 7);
		}

		public static string CachedString542()
		{
			return StringCache[542] ?? DecodeString(542, 10845, 9);
		}

		public static string CachedString543()
		{
			return StringCache[543] ?? DecodeString(543, 10854, 6);
		}

		public static string CachedString544()
		{
			return StringCache[544] ?? DecodeString(544, 10860, 9);
		}

		public static string CachedString545()
		{
			return StringCache[545] ?? DecodeString(545, 10869, 8);
		}

		public static string CachedString546()
		{
			return StringCache[546] ?? DecodeString(546, 10877, 11);
		}

		public static string CachedString547()
		{
			return StringCache[547] ?? DecodeString(547, 10888, 8);
		}

		public static string CachedString548()
		{
			return StringCache[548] ?? DecodeString(548, 10896, 7);
		}

		public static string CachedString549()
		{
			return StringCache[549] ?? DecodeString(549, 10903, 9);
		}

		public static string CachedString550()
		{
			return StringCache[550] ?? DecodeString(550, 10912, 7);
		}

		public static string CachedString551()
		{
			return StringCache[551] ?? DecodeString(551, 10919, 10);
		}

		public static string CachedString552()
		{
			return StringCache[552] ?? DecodeString(552, 10929, 14);
		}

		public static string CachedString553()
		{
			return StringCache[553] ?? DecodeString(553, 10943, 8);
		}

		public static string CachedString554()
		{
			return StringCache[554] ?? DecodeString(554, 10951, 16);
		}

		public static string CachedString555()
		{
			return StringCache[555] ?? DecodeString(555, 10967, 6);
		}

		public static string CachedString556()
		{
			return StringCache[556] ?? DecodeString(556, 10973, 12);
		}

		public static string CachedString557()
		{
			return StringCache[557] ?? DecodeString(557, 10985, 4);
		}

		public static string CachedString558()
		{
			return StringCache[558] ?? DecodeString(558, 10989, 9);
		}

		public static string CachedString559()
		{
			return StringCache[559] ?? DecodeString(559, 10998, 8);
		}

		public static string CachedString560()
		{
			// Slots 560 and 562 both pass a count of 27 with slot 561's 16 between them. The
			// starts are 11006, 11033 and 11049, and slot 563 begins at 11049 + 27 = 11076.
			return StringCache[560] ?? DecodeString(560, 11006, 27);
		}

		public static string CachedString561()
		{
			return StringCache[561] ?? DecodeString(561, 11033, 16);
		}

		public static string CachedString562()
		{
			return StringCache[562] ?? DecodeString(562, 11049, 27);
		}

		public static string CachedString563()
		{
			return StringCache[563] ?? DecodeString(563, 11076, 9);
		}

		public static string CachedString564()
		{
			return StringCache[564] ?? DecodeString(564, 11085, 10);
		}

		public static string CachedString565()
		{
			return StringCache[565] ?? DecodeString(565, 11095, 11);
		}

		public static string CachedString566()
		{
			return StringCache[566] ?? DecodeString(566, 11106, 10);
		}

		public static string CachedString567()
		{
			return StringCache[567] ?? DecodeString(567, 11116, 19);
		}

		public static string CachedString568()
		{
			return StringCache[568] ?? DecodeString(568, 11135, 10);
		}

		public static string CachedString569()
		{
			// A 61-position slot: 11145 + 61 = 11206, the start slot 570 passes.
			return StringCache[569] ?? DecodeString(569, 11145, 61);
		}

		public static string CachedString570()
		{
			return StringCache[570] ?? DecodeString(570, 11206, 9);
		}

		public static string CachedString571()
		{
			return StringCache[571] ?? DecodeString(571, 11215, 10);
		}

		public static string CachedString572()
		{
			return StringCache[572] ?? DecodeString(572, 11225, 9);
		}

		public static string CachedString573()
		{
			return StringCache[573] ?? DecodeString(573, 11234, 20);
		}

		public static string CachedString574()
		{
			return StringCache[574] ?? DecodeString(574, 11254, 7);
		}

		public static string CachedString575()
		{
			return StringCache[575] ?? DecodeString(575, 11261, 7);
		}

		public static string CachedString576()
		{
			return StringCache[576] ?? DecodeString(576, 11268, 13);
		}

		public static string CachedString577()
		{
			return StringCache[577] ?? DecodeString(577, 11281, 7);
		}

		public static string CachedString578()
		{
			// Slot 578 has the second largest count in the file, 97. It runs from 11288 through
			// 11384, so slot 579 starts at 11385.
			return StringCache[578] ?? DecodeString(578, 11288, 97);
		}

		public static string CachedString579()
		{
			return StringCache[579] ?? DecodeString(579, 11385, 7);
		}

		public static string CachedString580()
		{
			return StringCache[580] ?? DecodeString(580, 11392, 9);
		}

		public static string CachedString581()
		{
			return StringCache[581] ?? DecodeString(581, 11401, 10);
		}

		public static string CachedString582()
		{
			return StringCache[582] ?? DecodeString(582, 11411, 21);
		}

		public static string CachedString583()
		{
			return StringCache[583] ?? DecodeString(583, 11432, 8);
		}

		public static string CachedString584()
		{
			return StringCache[584] ?? DecodeString(584, 11440, 10);
		}

		public static string CachedString585()
		{
			return StringCache[585] ?? DecodeString(585, 11450, 8);
		}

		public static string CachedString586()
		{
			return StringCache[586] ?? DecodeString(586, 11458, 7);
		}

		public static string CachedString587()
		{
			return StringCache[587] ?? DecodeString(587, 11465, 7);
		}

		public static string CachedString588()
		{
			return StringCache[588] ?? DecodeString(588, 11472, 11);
		}

		public static string CachedString589()
		{
			// Slots 589 through 593 each take seven positions at 11483, 11490, 11497, 11504 and
			// 11511. Their total of 35 brings slot 594 to 11518.
			return StringCache[589] ?? DecodeString(589, 11483, 7);
		}

		public static string CachedString590()
		{
			return StringCache[590] ?? DecodeString(590, 11490, 7);
		}

		public static string CachedString591()
		{
			return StringCache[591] ?? DecodeString(591, 11497, 7);
		}

		public static string CachedString592()
		{
			return StringCache[592] ?? DecodeString(592, 11504, 7);
		}

		public static string CachedString593()
		{
			return StringCache[593] ?? DecodeString(593, 11511, 7);
		}

		public static string CachedString594()
		{
			return StringCache[594] ?? DecodeString(594, 11518, 13);
		}

		public static string CachedString595()
		{
			return StringCache[595] ?? DecodeString(595, 11531, 7);
		}

		public static string CachedString596()
		{
			return StringCache[596] ?? DecodeString(596, 11538, 11);
		}

		public static string CachedString597()
		{
			return StringCache[597] ?? DecodeString(597, 11549, 7);
		}

		public static string CachedString598()
		{
			return StringCache[598] ?? DecodeString(598, 11556, 9);
		}

		public static string CachedString599()
		{
			return StringCache[599] ?? DecodeString(599, 11565, 23);
		}

		public static string CachedString600()
		{
			return StringCache[600] ?? DecodeString(600, 11588, 14);
		}

		public static string CachedString601()
		{
			return StringCache[601] ?? DecodeString(601, 11602, 14);
		}

		public static string CachedString602()
		{
			return StringCache[602] ?? DecodeString(602, 11616, 8);
		}

		public static string CachedString603()
		{
			return StringCache[603] ?? DecodeString(603, 11624, 21);
		}

		public static string CachedString604()
		{
			// Slot 604's count of 79 moves the start from 11645 to 11724.
			return StringCache[604] ?? DecodeString(604, 11645, 79);
		}

		public static string CachedString605()
		{
			return StringCache[605] ?? DecodeString(605, 11724, 8);
		}

		public static string CachedString606()
		{
			return StringCache[606] ?? DecodeString(606, 11732, 21);
		}

		public static string CachedString607()
		{
			// Slot 607 takes 80 positions from 11753, so slot 608 starts at 11833.
			return StringCache[607] ?? DecodeString(607, 11753, 80);
		}

		public static string CachedString608()
		{
			return StringCache[608] ?? DecodeString(608, 11833, 8);
		}

		public static string CachedString609()
		{
			return StringCache[609] ?? DecodeString(609, 11841, 10);
		}

		public static string CachedString610()
		{
			return StringCache[610] ?? DecodeString(610, 11851, 5);
		}

		public static string CachedString611()
		{
			return StringCache[611] ?? DecodeString(611, 11856, 7);
		}

		public static string CachedString612()
		{
			return StringCache[612] ?? DecodeString(612, 11863, 10);
		}

		public static string CachedString613()
		{
			return StringCache[613] ?? DecodeString(613, 11873, 27);
		}

		public static string CachedString614()
		{
			return StringCache[614] ?? DecodeString(614, 11900, 10);
		}

		public static string CachedString615()
		{
			return StringCache[615] ?? DecodeString(615, 11910, 11);
		}

		public static string CachedString616()
		{
			return StringCache[616] ?? DecodeString(616, 11921, 9);
		}

		public static string CachedString617()
		{
			return StringCache[617] ?? DecodeString(617, 11930, 10);
		}

		public static string CachedString618()
		{
			return StringCache[618] ?? DecodeString(618, 11940, 9);
		}

		public static string CachedString619()
		{
			return StringCache[619] ?? DecodeString(619, 11949, 22);
		}

		public static string CachedString620()
		{
			return StringCache[620] ?? DecodeString(620, 11971, 8);
		}

		public static string CachedString621()
		{
			return StringCache[621] ?? DecodeString(621, 11979, 8);
		}

		public static string CachedString622()
		{
			return StringCache[622] ?? DecodeString(622, 11987, 11);
		}

		public static string CachedString623()
		{
			return StringCache[623] ?? DecodeString(623, 11998, 14);
		}

		public static string CachedString624()
		{
			return StringCache[624] ?? DecodeString(624, 12012, 10);
		}

		public static string CachedString625()
		{
			return StringCache[625] ?? DecodeString(625, 12022, 6);
		}

		public static string CachedString626()
		{
			return StringCache[626] ?? DecodeString(626, 12028, 7);
		}

		public static string CachedString627()
		{
			return StringCache[627] ?? DecodeString(627, 12035, 7);
		}

		public static string CachedString628()
		{
			// From slot 628 on, five- and seven-position slots alternate in a repeating pattern of
			// 5, 7, 7: 12042 (5), 12047 (7), 12054 (7), 12061 (5), 12066 (7), 12073 (7), 12080
			// (5). This brings slot 635 to 12085.
			return StringCache[628] ?? DecodeString(628, 12042, 5);
		}

		public static string CachedString629()
		{
			return StringCache[629] ?? DecodeString(629, 12047, 7);
		}

		public static string CachedString630()
		{
			return StringCache[630] ?? DecodeString(630, 12054, 7);
		}

		public static string CachedString631()
		{
			return StringCache[631] ?? DecodeString(631, 12061, 5);
		}

		public static string CachedString632()
		{
			return StringCache[632] ?? DecodeString(632, 12066, 7);
		}

		public static string CachedString633()
		{
			return StringCache[633] ?? DecodeString(633, 12073, 7);
		}

		public static string CachedString634()
		{
			return StringCache[634] ?? DecodeString(634, 12080, 5);
		}

		public static string CachedString635()
		{
			return StringCache[635] ?? DecodeString(635, 12085, 10);
		}

		public static string CachedString636()
		{
			return StringCache[636] ?? DecodeString(636, 12095, 6);
		}

		public static string CachedString637()
		{
			return StringCache[637] ?? DecodeString(637, 12101, 7);
		}

		public static string CachedString638()
		{
			return StringCache[638] ?? DecodeString(638, 12108, 7);
		}

		public static string CachedString639()
		{
			return StringCache[639] ?? DecodeString(639, 12115, 14);
		}

		public static string CachedString640()
		{
			return StringCache[640] ?? DecodeString(640, 12129, 7);
		}

		public static string CachedString641()
		{
			return StringCache[641] ?? DecodeString(641, 12136, 5);
		}

		public static string CachedString642()
		{
			return StringCache[642] ?? DecodeString(642, 12141, 7);
		}

		public static string CachedString643()
		{
			// Slots 643 through 648 alternate counts 4 and 7: 12148, 12152, 12159, 12163, 12170,
			// 12174. Three of each add 33, so slot 649 starts at 12148 + 33 = 12181.
			return StringCache[643] ?? DecodeString(643, 12148, 4);
		}

		public static string CachedString644()
		{
			return StringCache[644] ?? DecodeString(644, 12152, 7);
		}

		public static string CachedString645()
		{
			return StringCache[645] ?? DecodeString(645, 12159, 4);
		}

		public static string CachedString646()
		{
			return StringCache[646] ?? DecodeString(646, 12163, 7);
		}

		public static string CachedString647()
		{
			return StringCache[647] ?? DecodeString(647, 12170, 4);
		}

		public static string CachedString648()
		{
			return StringCache[648] ?? DecodeString(648, 12174, 7);
		}

		public static string CachedString649()
		{
			// Slot 649's count of 43 moves the start from 12181 to 12224.
			return StringCache[649] ?? DecodeString(649, 12181, 43);
		}

		public static string CachedString650()
		{
			return StringCache[650] ?? DecodeString(650, 12224, 7);
		}

		public static string CachedString651()
		{
			return StringCache[651] ?? DecodeString(651, 12231, 18);
		}

		public static string CachedString652()
		{
			return StringCache[652] ?? DecodeString(652, 12249, 9);
		}

		public static string CachedString653()
		{
			return StringCache[653] ?? DecodeString(653, 12258, 7);
		}

		public static string CachedString654()
		{
			return StringCache[654] ?? DecodeString(654, 12265, 9);
		}

		public static string CachedString655()
		{
			return StringCache[655] ?? DecodeString(655, 12274, 7);
		}

		public static string CachedString656()
		{
			// Slot 656 takes three positions at 12281, and slot 657's seven carry on to 12291.
			// There slot 658 takes two positions, then slot 659 another seven to 12300.
			return StringCache[656] ?? DecodeString(656, 12281, 3);
		}

		public static string CachedString657()
		{
			return StringCache[657] ?? DecodeString(657, 12284, 7);
		}

		public static string CachedString658()
		{
			return StringCache[658] ?? DecodeString(658, 12291, 2);
		}

		public static string CachedString659()
		{
			return StringCache[659] ?? DecodeString(659, 12293, 7);
		}

		public static string CachedString660()
		{
			return StringCache[660] ?? DecodeString(660, 12300, 2);
		}

		public static string CachedString661()
		{
			return StringCache[661] ?? DecodeString(661, 12302, 7);
		}

		public static string CachedString662()
		{
			return StringCache[662] ?? DecodeString(662, 12309, 7);
		}

		public static string CachedString663()
		{
			// Slot 663 is the last single-position slot in the file, at 12316. Three
			// seven-position slots follow, at 12317, 12324 and 12331.
			return StringCache[663] ?? DecodeString(663, 12316, 1);
		}

		public static string CachedString664()
		{
			return StringCache[664] ?? DecodeString(664, 12317, 7);
		}

		public static string CachedString665()
		{
			return StringCache[665] ?? DecodeString(665, 12324, 7);
		}

		public static string CachedString666()
		{
			return StringCache[666] ?? DecodeString(666, 12331, 7);
		}

		public static string CachedString667()
		{
			// Slot 667's count of 27 takes the run from 12338 to 12365.
			return StringCache[667] ?? DecodeString(667, 12338, 27);
		}

		public static string CachedString668()
		{
			return StringCache[668] ?? DecodeString(668, 12365, 9);
		}

		public static string CachedString669()
		{
			return StringCache[669] ?? DecodeString(669, 12374, 8);
		}

		public static string CachedString670()
		{
			return StringCache[670] ?? DecodeString(670, 12382, 7);
		}

		public static string CachedString671()
		{
			return StringCache[671] ?? DecodeString(671, 12389, 11);
		}

		public static string CachedString672()
		{
			return StringCache[672] ?? DecodeString(672, 12400, 9);
		}

		public static string CachedString673()
		{
			return StringCache[673] ?? DecodeString(673, 12409, 8);
		}

		public static string CachedString674()
		{
			return StringCache[674] ?? DecodeString(674, 12417, 9);
		}

		public static string CachedString675()
		{
			return StringCache[675] ?? DecodeString(675, 12426, 10);
		}

		public static string CachedString676()
		{
			return StringCache[676] ?? DecodeString(676, 12436, 15);
		}

		public static string CachedString677()
		{
			return StringCache[677] ?? DecodeString(677, 12451, 14);
		}

		public static string CachedString678()
		{
			return StringCache[678] ?? DecodeString(678, 12465, 8);
		}

		public static string CachedString679()
		{
			return StringCache[679] ?? DecodeString(679, 12473, 8);
		}

		public static string CachedString680()
		{
			return StringCache[680] ?? DecodeString(680, 12481, 4);
		}

		public static string CachedString681()
		{
			return StringCache[681] ?? DecodeString(681, 12485, 8);
		}

		public static string CachedString682()
		{
			return StringCache[682] ?? DecodeString(682, 12493, 7);
		}

		public static string CachedString683()
		{
			return StringCache[683] ?? DecodeString(683, 12500, 10);
		}

		public static string CachedString684()
		{
			return StringCache[684] ?? DecodeString(684, 12510, 27);
		}

		public static string CachedString685()
		{
			return StringCache[685] ?? DecodeString(685, 12537, 18);
		}

		public static string CachedString686()
		{
			return StringCache[686] ?? DecodeString(686, 12555, 10);
		}

		public static string CachedString687()
		{
			return StringCache[687] ?? DecodeString(687, 12565, 23);
		}

		public static string CachedString688()
		{
			return StringCache[688] ?? DecodeString(688, 12588, 10);
		}

		public static string CachedString689()
		{
			// Slots 688 through 692 alternate counts 10 and 22: 12588, 12598, 12620, 12630, 12652.
			// The ten-position slot at 12652 ends at 12661, so slot 693 starts at 12662.
			return StringCache[689] ?? DecodeString(689, 12598, 22);
		}

		public static string CachedString690()
		{
			return StringCache[690] ?? DecodeString(690, 12620, 10);
		}

		public static string CachedString691()
		{
			return StringCache[691] ?? DecodeString(691, 12630, 22);
		}

		public static string CachedString692()
		{
			return StringCache[692] ?? DecodeString(692, 12652, 10);
		}

		public static string CachedString693()
		{
			return StringCache[693] ?? DecodeString(693, 12662, 7);
		}

		public static string CachedString694()
		{
			return StringCache[694] ?? DecodeString(694, 12669, 7);
		}

		public static string CachedString695()
		{
			return StringCache[695] ?? DecodeString(695, 12676, 7);
		}

		public static string CachedString696()
		{
			// Slot 696's 13 positions run from 12683 to 12695, and slot 697 starts at 12696.
			return StringCache[696] ?? DecodeString(696, 12683, 13);
		}

		public static string CachedString697()
		{
			return StringCache[697] ?? DecodeString(697, 12696, 7);
		}

		public static string CachedString698()
		{
			return StringCache[698] ?? DecodeString(698, 12703, 16);
		}

		public static string CachedString699()
		{
			return StringCache[699] ?? DecodeString(699, 12719, 7);
		}

		public static string CachedString700()
		{
			return StringCache[700] ?? DecodeString(700, 12726, 14);
		}

		public static string CachedString701()
		{
			return StringCache[701] ?? DecodeString(701, 12740, 9);
		}

		public static string CachedString702()
		{
			return StringCache[702] ?? DecodeString(702, 12749, 5);
		}

		public static string CachedString703()
		{
			// Slots 703, 704 and 705 each take eight positions, at 12754, 12762 and 12770. Slot
			// 706 therefore begins at 12778.
			return StringCache[703] ?? DecodeString(703, 12754, 8);
		}

		public static string CachedString704()
		{
			return StringCache[704] ?? DecodeString(704, 12762, 8);
		}

		public static string CachedString705()
		{
			return StringCache[705] ?? DecodeString(705, 12770, 8);
		}

		public static string CachedString706()
		{
			return StringCache[706] ?? DecodeString(706, 12778, 10);
		}

		public static string CachedString707()
		{
			// The last accessor in this file: 12788 + 15 = 12803, where the run of starts laid out
			// here ends.
			return StringCache[707] ?? DecodeString(707, 12788, 15);
		}
	}
}
