/*
 * Collects the numeric constants for a Unity adventure game, plus one dispatcher method. Nested
 * enums give fixed numbers to actor kinds, dialog events, scenes, actor symbols and speech
 * entries. A long run of static readonly ints pairs each flag_X id with the enum_X_ values listed
 * under the same heading. CreateSceneDialogs takes a scene id whose number matches a Scenes member
 * and calls that scene class's static CreateDialogs. Ids it has no case for are only logged. Every
 * field here is read-only and nothing holds state between calls.
 */
using UnityEngine;

/*
! AutoCreated Code!
*/

public class AdventureGame
{
	/// <summary>
	/// Three kinds are numbered 0 to 2. Because actor is 0, both default(ActorType) and an
	/// ActorType field that was never assigned read as actor, so an unset value looks the same as
	/// an explicit actor.
	/// </summary>
	public enum ActorType
	{
		actor = 0,
		item = 1,
		npc = 2
	}

	/// <summary>
	/// The values run 0 to 6 with no gaps, so any int in that range casts to a named member;
	/// anything outside it casts to an unnamed value that Enum.IsDefined rejects. Each member has
	/// an explicit number, so a new member inserted mid-list keeps the others' numbers but must be
	/// given a number not already used. onLoadStage, being 0, is also the type's default.
	/// </summary>
	public enum DialogEvent
	{
	    onLoadStage = 0,
	    onEnterStage = 1,
	    onClick = 2,
	    onClickEarly = 3,
	    onTriggerEnter = 4,
	    onTriggerExit = 5,
	    onOver = 6
	}

	/// <summary>
	/// Members carry explicit ids and are not declared in numeric order: 17 comes before 16, 19
	/// before 18, and each later pair has the higher value first. Enum.GetValues sorts by value, so
	/// it lists them differently from the source. No member is 0, so default(Scenes) has no name
	/// and its ToString gives "0".
	/// </summary>
	public enum Scenes
	{
		/// <summary>
		/// From _01intro to _21pomost, each value equals the two-digit number in its name, e.g.
		/// _14soltys is 14.
		/// </summary>
		_01intro = 1,
		_02ciocia = 2,
		_03rak = 3,
		_04zabki = 4,
		_05wiewiorka = 5,
		_06sumbum = 6,
		_07rozwidlenie = 7,
		_08mostek_chodzi = 8,
		_09skrzyzowanie = 9,
		_10bosman = 10,
		_11wydra = 11,
		_12helm = 12,
		_13slimak = 13,
		_14soltys = 14,
		_15padalec = 15,
		_17czapla = 17,
		_16las = 16,
		_19kaczki = 19,
		_18szuwary = 18,
		_21pomost = 21,
		_20brzozy = 20,
		/// <summary>
		/// The three-digit names take 21 plus their number: _001zabki is 21 + 1 = 22, _004riverraid
		/// is 21 + 4 = 25 and _007kaczki is 21 + 7 = 28, so these ids follow straight after
		/// _21pomost.
		/// </summary>
		_002orzechy = 23,
		_001zabki = 22,
		_004riverraid = 25,
		_003mapa = 24,
		_006pompka = 27,
		_005rownanie = 26,
		/// <summary>
		/// The name prefix alone does not give the id: _08mostek_chodzi is 8, but _08mostek_plynie
		/// is 29.
		/// </summary>
		_08mostek_plynie = 29,
		_007kaczki = 28,
		/// <summary>
		/// _00_intro is 30, which is the highest of the plain scene ids; the three-digit and
		/// two-digit series both sit below it.
		/// </summary>
		_00_intro = 30,
		/// <summary>
		/// The mini_ entries repeat _001zabki through _007kaczki with 86 added: mini_001zabki is 22
		/// + 86 = 108 and mini_007kaczki is 28 + 86 = 114. CreateSceneDialogs has no case for 108
		/// to 114, so passing one of these ids there only logs an error.
		/// </summary>
		mini_001zabki = 108,
		mini_002orzechy = 109,
		mini_003mapa = 110,
		mini_004riverraid = 111,
		mini_005rownanie = 112,
		mini_006pompka = 113,
		mini_007kaczki = 114
	}

	/// <summary>
	/// Symbols are short upper-case names with explicit, unordered values, and none of them is 0,
	/// so default(ActorSymbol) has no name. Some of these numbers reappear as plain ints further
	/// down: NPC_MIS and enum_Hero_MIS equal MIS (1), and NPC_PRO equals PRO (11). SpeechConsts
	/// names also begin with one of these symbols.
	/// </summary>
	public enum ActorSymbol
	{
		MIS=1,
		KAMIZ=49,
		WYWE1=35,
		WYWE2=36,
		RACZK=58,
		INVEN=26,
		LEKTO=25,
		BOSMA=2,
		OB_KA=82,
		CHCH=3,
		WIADR=44,
		KOSZ=42,
		WIOSL=41,
		KALOS=48,
		WEDKA=46,
		KACZU=45,
		SIAT=47,
		BOSAK=43,
		LORNE=50,
		WYWE3=37,
		RAK=4,
		DEMO=91,
		LISC=59,
		LEMON=51,
		ZABA2=6,
		ZABA3=7,
		/// <summary>
		/// ZABA1, ZABA2 and ZABA3 are 5, 6 and 7, in numeric order, even though ZABA1 is declared
		/// last. The digit is part of the symbol name. That is why a SpeechConsts entry such as
		/// ZABA145 splits as ZABA1 plus 45.
		/// </summary>
		ZABA1=5,
		Z_JAB=85,
		Z_PIL=86,
		Z_GWI=87,
		Z_PLE=84,
		Z_KAL=83,
		WIEW=8,
		CZAPL=19,
		ORZE=40,
		/// <summary>
		/// MIS_D (27) is a separate symbol from MIS (1), even though both names start with MIS;
		/// SpeechConsts.MIS_D106 is built on MIS_D.
		/// </summary>
		MIS_D=27,
		M_SUM=28,
		TRIGG=60,
		TR_OR=61,
		NUREK=10,
		TRUSK=57,
		WYWE4=38,
		PRO=11,
		ROWER=71,
		POMPK=80,
		KIJ=90,
		MYSZ=12,
		SUM=9,
		SPLAW=76,
		NO_NO=89,
		GRIL=32,
		WYDRA=15,
		HELM=55,
		SOK=72,
		LEZAK=77,
		LEZA2=31,
		KREDA=54,
		PLETW=88,
		SLIM=16,
		ZNAKI=78,
		SOLTY=17,
		SZKOD=79,
		KO_TR=92,
		PADAL=18,
		STOP=73,
		ZNAK2=56,
		MAPA=63,
		KOMPA=62,
		KACZ=20,
		WODAS=101,
		ROWNA=53,
		KAJAK=81,
		/// <summary>
		/// ORZEA to ORZEF take 93 to 98 in letter order, e.g. ORZEC is 95 and ORZEF is 98, even
		/// though they are declared out of order.
		/// </summary>
		ORZEC=95,
		ORZEB=94,
		ORZEF=98,
		ORZEA=93,
		ORZED=96,
		ORZEE=97,
		/// <summary>
		/// The D_MG symbols follow Dn_MG = 63 + n: D1_MG is 64, D4_MG is 63 + 4 = 67 and D7_MG is
		/// 70.
		/// </summary>
		D2_MG=65,
		MISKA=99,
		D1_MG=64,
		D4_MG=67,
		D3_MG=66,
		D6_MG=69,
		D5_MG=68,
		D7_MG=70,
		STRZK=100,
		SKIP=33
	}

	/// <summary>
	/// Each name is an ActorSymbol name followed by the entry's own value, e.g. MIS29 = 29, BOSMA10
	/// = 10, ZABA145 = 45 and MIS_D106 = 106. To recover the symbol, remove the digits of the
	/// value, not every trailing digit. Stripping all digits from ZABA145 would leave ZABA, which
	/// is not a symbol. Values are sparse and unordered, from 1 up to 1158, so an arbitrary int
	/// often casts to an unnamed value.
	/// </summary>
	public enum SpeechConsts
	{
	    MIS29 = 29,
	    MIS44 = 44,
	    MIS436 = 436,
	    MIS139 = 139,
	    MIS536 = 536,
	    MIS222 = 222,
	    MIS138 = 138,
	    LEKTO6 = 6,
	    BOSMA10 = 10,
	    MIS11 = 11,
	    LEKTO1 = 1,
	    LEKTO2 = 2,
	    MIS35 = 35,
	    RAK36 = 36,
	    RAK544 = 544,
	    MIS37 = 37,
	    RAK38 = 38,
	    RAK39 = 39,
	    RAK40 = 40,
	    RAK388 = 388,
	    MIS389 = 389,
	    RAK390 = 390,
	    SUM437 = 437,
	    MIS438 = 438,
	    MIS1085 = 1085,
	    LEKTO526 = 526,
	    MIS1077 = 1077,
	    MIS3 = 3,
	    LEKTO4 = 4,
	    BOSMA5 = 5,
	    MIS387 = 387,
	    LEKTO7 = 7,
	    MIS8 = 8,
	    LEKTO9 = 9,
	    BOSMA12 = 12,
	    BOSMA13 = 13,
	    BOSMA14 = 14,
	    BOSMA15 = 15,
	    BOSMA18 = 18,
	    BOSMA17 = 17,
	    MIS201 = 201,
	    CZAPL200 = 200,
	    MIS202 = 202,
	    CZAPL203 = 203,
	    MIS206 = 206,
	    MIS19 = 19,
	    MIS20 = 20,
	    MIS21 = 21,
	    MIS22 = 22,
	    MIS24 = 24,
	    MIS23 = 23,
	    BOSMA16 = 16,
	    CHCH25 = 25,
	    CHCH26 = 26,
	    CHCH27 = 27,
	    CHCH538 = 538,
	    CHCH30 = 30,
	    MIS31 = 31,
	    CHCH33 = 33,
	    MIS34 = 34,
	    MIS43 = 43,
	    MIS362 = 362,
	    /// <summary>
	    /// Here the 1, 2 or 3 after ZABA belongs to the symbol: ZABA145, ZABA246 and ZABA347 are
	    /// 45, 46 and 47. They are not the values 145, 246 and 347.
	    /// </summary>
	    ZABA145 = 45,
	    ZABA246 = 46,
	    ZABA347 = 47,
	    MIS48 = 48,
	    ZABA149 = 49,
	    ZABA250 = 50,
	    ZABA351 = 51,
	    MIS52 = 52,
	    ZABA162 = 62,
	    ZABA263 = 63,
	    ZABA364 = 64,
	    /// <summary>
	    /// Under the same rule, ZABA3391 is ZABA3 with value 391, and the ZABA3 entries that follow
	    /// (392, 393 and later 394 to 399) keep the value in the last three digits.
	    /// </summary>
	    ZABA3391 = 391,
	    ZABA3392 = 392,
	    ZABA3393 = 393,
	    ZABA165 = 65,
	    ZABA266 = 66,
	    ZABA367 = 67,
	    MIS413 = 413,
	    ZABA3414 = 414,
	    ZABA2415 = 415,
	    ZABA1416 = 416,
	    MIS68 = 68,
	    ZABA169 = 69,
	    ZABA270 = 70,
	    ZABA171 = 71,
	    ZABA272 = 72,
	    ZABA373 = 73,
	    ZABA174 = 74,
	    ZABA275 = 75,
	    ZABA176 = 76,
	    MIS77 = 77,
	    MIS412 = 412,
	    MIS79 = 79,
	    WIEW80 = 80,
	    MIS81 = 81,
	    WIEW82 = 82,
	    MIS83 = 83,
	    WIEW331 = 331,
	    MIS85 = 85,
	    CZAPL86 = 86,
	    MIS426 = 426,
	    WIEW427 = 427,
	    MIS87 = 87,
	    WIEW88 = 88,
	    MIS89 = 89,
	    WIEW90 = 90,
	    MIS417 = 417,
	    CZAPL418 = 418,
	    CZAPL92 = 92,
	    CZAPL340 = 340,
	    CZAPL341 = 341,
	    CZAPL342 = 342,
	    CZAPL343 = 343,
	    MIS1081 = 1081,
	    MIS419 = 419,
	    MIS94 = 94,
	    MIS308 = 308,
	    NUREK95 = 95,
	    MIS96 = 96,
	    NUREK97 = 97,
	    MIS98 = 98,
	    MIS541 = 541,
	    NUREK99 = 99,
	    NUREK101 = 101,
	    NUREK595 = 595,
	    MIS400 = 400,
	    MIS102 = 102,
	    MIS103 = 103,
	    MIS104 = 104,
	    MIS401 = 401,
	    MIS105 = 105,
	    MIS108 = 108,
	    BOSMA109 = 109,
	    MIS110 = 110,
	    BOSMA111 = 111,
	    MIS112 = 112,
	    BOSMA113 = 113,
	    BOSMA546 = 546,
	    MIS115 = 115,
	    BOSMA116 = 116,
	    BOSMA293 = 293,
	    BOSMA294 = 294,
	    BOSMA295 = 295,
	    BOSMA117 = 117,
	    MIS118 = 118,
	    BOSMA119 = 119,
	    /// <summary>
	    /// MIS1121 is MIS plus 1121, not MIS1 plus 121; MIS is the only symbol its letters can
	    /// form.
	    /// </summary>
	    MIS1121 = 1121,
	    MIS120 = 120,
	    WYDRA121 = 121,
	    MIS122 = 122,
	    WYDRA123 = 123,
	    WYDRA545 = 545,
	    MIS124 = 124,
	    WYDRA125 = 125,
	    MIS129 = 129,
	    WYDRA130 = 130,
	    WYDRA131 = 131,
	    MIS132 = 132,
	    MIS134 = 134,
	    MIS136 = 136,
	    WYDRA137 = 137,
	    SLIM140 = 140,
	    MIS141 = 141,
	    SLIM142 = 142,
	    MIS143 = 143,
	    SLIM144 = 144,
	    MIS145 = 145,
	    SLIM146 = 146,
	    MIS147 = 147,
	    SLIM148 = 148,
	    MIS149 = 149,
	    SLIM150 = 150,
	    SLIM151 = 151,
	    SLIM152 = 152,
	    SLIM153 = 153,
	    SLIM154 = 154,
	    SOLTY158 = 158,
	    MIS406 = 406,
	    SOLTY407 = 407,
	    MIS159 = 159,
	    SOLTY160 = 160,
	    SOLTY161 = 161,
	    SOLTY162 = 162,
	    SOLTY163 = 163,
	    MIS164 = 164,
	    SOLTY165 = 165,
	    MIS166 = 166,
	    SOLTY167 = 167,
	    MIS168 = 168,
	    SOLTY170 = 170,
	    MIS171 = 171,
	    SOLTY172 = 172,
	    MIS173 = 173,
	    SOLTY175 = 175,
	    SOLTY176 = 176,
	    SOLTY177 = 177,
	    SOLTY408 = 408,
	    MIS424 = 424,
	    SOLTY425 = 425,
	    MIS501 = 501,
	    SOLTY502 = 502,
	    MIS178 = 178,
	    MIS179 = 179,
	    PADAL180 = 180,
	    MIS181 = 181,
	    PADAL182 = 182,
	    PADAL543 = 543,
	    MIS183 = 183,
	    MIS542 = 542,
	    PADAL184 = 184,
	    MIS185 = 185,
	    PADAL186 = 186,
	    MIS187 = 187,
	    MIS188 = 188,
	    PADAL189 = 189,
	    MIS190 = 190,
	    PADAL191 = 191,
	    MIS192 = 192,
	    MYSZ193 = 193,
	    MIS319 = 319,
	    MYSZ322 = 322,
	    MIS194 = 194,
	    MYSZ195 = 195,
	    MYSZ198 = 198,
	    MYSZ199 = 199,
	    MYSZ512 = 512,
	    MYSZ513 = 513,
	    CZAPL208 = 208,
	    MIS209 = 209,
	    CZAPL210 = 210,
	    MIS211 = 211,
	    CZAPL348 = 348,
	    CZAPL349 = 349,
	    CZAPL350 = 350,
	    CZAPL351 = 351,
	    WIEW212 = 212,
	    MIS213 = 213,
	    WIEW214 = 214,
	    WIEW219 = 219,
	    WIEW220 = 220,
	    MIS503 = 503,
	    WIEW505 = 505,
	    MIS504 = 504,
	    MIS216 = 216,
	    CZAPL215 = 215,
	    MIS359 = 359,
	    MIS223 = 223,
	    MIS224 = 224,
	    MIS333 = 333,
	    SUM334 = 334,
	    SUM225 = 225,
	    SUM226 = 226,
	    MIS353 = 353,
	    SUM239 = 239,
	    SUM240 = 240,
	    SUM241 = 241,
	    MIS242 = 242,
	    SUM243 = 243,
	    MIS244 = 244,
	    SUM245 = 245,
	    MIS248 = 248,
	    SUM249 = 249,
	    MIS250 = 250,
	    SUM251 = 251,
	    SUM539 = 539,
	    SUM540 = 540,
	    MIS252 = 252,
	    SUM253 = 253,
	    MIS254 = 254,
	    SUM256 = 256,
	    MIS231 = 231,
	    MYSZ232 = 232,
	    MIS233 = 233,
	    MYSZ234 = 234,
	    MYSZ235 = 235,
	    MYSZ236 = 236,
	    MYSZ237 = 237,
	    MIS257 = 257,
	    PRO258 = 258,
	    MIS259 = 259,
	    PRO260 = 260,
	    MIS261 = 261,
	    PRO262 = 262,
	    MIS263 = 263,
	    PRO264 = 264,
	    PRO265 = 265,
	    MIS266 = 266,
	    MIS267 = 267,
	    MIS360 = 360,
	    MIS361 = 361,
	    PRO268 = 268,
	    MIS269 = 269,
	    PRO270 = 270,
	    MIS271 = 271,
	    NUREK428 = 428,
	    PRO272 = 272,
	    NUREK273 = 273,
	    PRO274 = 274,
	    NUREK275 = 275,
	    MIS276 = 276,
	    NUREK277 = 277,
	    MIS278 = 278,
	    MIS279 = 279,
	    MIS280 = 280,
	    MIS281 = 281,
	    MIS284 = 284,
	    MYSZ285 = 285,
	    MYSZ313 = 313,
	    MYSZ287 = 287,
	    MIS286 = 286,
	    MIS288 = 288,
	    MYSZ289 = 289,
	    MIS290 = 290,
	    MIS291 = 291,
	    MIS292 = 292,
	    MIS297 = 297,
	    BOSMA298 = 298,
	    MIS321 = 321,
	    MIS299 = 299,
	    MIS53 = 53,
	    ZABA1300 = 300,
	    MIS301 = 301,
	    ZABA2302 = 302,
	    ZABA1303 = 303,
	    ZABA2304 = 304,
	    ZABA1305 = 305,
	    ZABA2306 = 306,
	    MIS307 = 307,
	    NUREK309 = 309,
	    MIS434 = 434,
	    NUREK311 = 311,
	    MIS314 = 314,
	    MIS315 = 315,
	    MIS535 = 535,
	    MIS316 = 316,
	    BOSMA317 = 317,
	    MIS318 = 318,
	    MIS323 = 323,
	    MYSZ324 = 324,
	    MIS325 = 325,
	    MYSZ508 = 508,
	    MIS509 = 509,
	    MYSZ510 = 510,
	    MIS511 = 511,
	    MYSZ326 = 326,
	    MYSZ327 = 327,
	    MIS328 = 328,
	    MIS329 = 329,
	    CZAPL332 = 332,
	    MIS352 = 352,
	    MIS336 = 336,
	    ZABA1457 = 457,
	    MIS462 = 462,
	    MYSZ527 = 527,
	    MYSZ537 = 537,
	    /// <summary>
	    /// LEKTO1158 is the largest value in the enum, 1158. The LEKTO1088 to LEKTO1115 run further
	    /// down is contiguous.
	    /// </summary>
	    LEKTO1158 = 1158,
	    NUREK337 = 337,
	    MIS338 = 338,
	    ZABA3394 = 394,
	    SLIM344 = 344,
	    SLIM345 = 345,
	    SLIM346 = 346,
	    SLIM347 = 347,
	    KACZ372 = 372,
	    MIS373 = 373,
	    KACZ374 = 374,
	    MIS375 = 375,
	    MIS376 = 376,
	    KACZ377 = 377,
	    MIS378 = 378,
	    KACZ354 = 354,
	    KACZ355 = 355,
	    KACZ356 = 356,
	    KACZ357 = 357,
	    MIS221 = 221,
	    MIS1082 = 1082,
	    MIS156 = 156,
	    MIS157 = 157,
	    MIS155 = 155,
	    SOLTY174 = 174,
	    MIS320 = 320,
	    MIS1080 = 1080,
	    MYSZ528 = 528,
	    MYSZ529 = 529,
	    MYSZ530 = 530,
	    MYSZ531 = 531,
	    MYSZ532 = 532,
	    MYSZ533 = 533,
	    MYSZ534 = 534,
	    MYSZ330 = 330,
	    MIS363 = 363,
	    PRO364 = 364,
	    PRO365 = 365,
	    PRO366 = 366,
	    PRO367 = 367,
	    NUREK368 = 368,
	    NUREK369 = 369,
	    NUREK370 = 370,
	    NUREK371 = 371,
	    MIS493 = 493,
	    MIS380 = 380,
	    KACZ379 = 379,
	    MIS381 = 381,
	    MYSZ383 = 383,
	    MIS384 = 384,
	    PRO385 = 385,
	    MIS386 = 386,
	    PRO229 = 229,
	    MIS230 = 230,
	    PRO227 = 227,
	    MIS228 = 228,
	    ZABA3395 = 395,
	    ZABA3396 = 396,
	    ZABA3397 = 397,
	    ZABA3398 = 398,
	    ZABA3399 = 399,
	    MIS402 = 402,
	    MIS403 = 403,
	    MIS404 = 404,
	    MIS405 = 405,
	    BOSMA296 = 296,
	    MIS433 = 433,
	    MIS409 = 409,
	    MIS410 = 410,
	    RAK411 = 411,
	    MIS420 = 420,
	    MIS421 = 421,
	    MIS422 = 422,
	    MIS423 = 423,
	    BOSMA429 = 429,
	    BOSMA430 = 430,
	    BOSMA431 = 431,
	    BOSMA432 = 432,
	    MIS1078 = 1078,
	    MIS496 = 496,
	    LEKTO439 = 439,
	    LEKTO778 = 778,
	    LEKTO779 = 779,
	    LEKTO440 = 440,
	    ZABA1441 = 441,
	    ZABA1442 = 442,
	    ZABA1443 = 443,
	    ZABA2444 = 444,
	    ZABA2445 = 445,
	    ZABA2446 = 446,
	    ZABA3447 = 447,
	    ZABA3448 = 448,
	    ZABA3449 = 449,
	    ZABA3450 = 450,
	    ZABA3451 = 451,
	    ZABA3452 = 452,
	    ZABA1453 = 453,
	    ZABA2454 = 454,
	    ZABA3455 = 455,
	    ZABA3456 = 456,
	    LEKTO458 = 458,
	    LEKTO459 = 459,
	    MIS460 = 460,
	    MIS461 = 461,
	    LEKTO464 = 464,
	    LEKTO1128 = 1128,
	    LEKTO1129 = 1129,
	    LEKTO465 = 465,
	    NUREK466 = 466,
	    NUREK467 = 467,
	    NUREK468 = 468,
	    NUREK469 = 469,
	    NUREK470 = 470,
	    NUREK471 = 471,
	    NUREK472 = 472,
	    NUREK473 = 473,
	    NUREK474 = 474,
	    NUREK475 = 475,
	    NUREK476 = 476,
	    NUREK477 = 477,
	    NUREK478 = 478,
	    NUREK479 = 479,
	    NUREK480 = 480,
	    NUREK481 = 481,
	    NUREK482 = 482,
	    NUREK483 = 483,
	    NUREK484 = 484,
	    NUREK485 = 485,
	    NUREK486 = 486,
	    NUREK487 = 487,
	    NUREK488 = 488,
	    LEKTO489 = 489,
	    LEKTO1124 = 1124,
	    LEKTO1125 = 1125,
	    LEKTO490 = 490,
	    MIS491 = 491,
	    MIS492 = 492,
	    MIS494 = 494,
	    MIS495 = 495,
	    PADAL497 = 497,
	    PADAL498 = 498,
	    PADAL499 = 499,
	    PADAL500 = 500,
	    LEKTO506 = 506,
	    LEKTO1131 = 1131,
	    LEKTO507 = 507,
	    MIS515 = 515,
	    PRO521 = 521,
	    MIS522 = 522,
	    MIS1157 = 1157,
	    PRO523 = 523,
	    MIS524 = 524,
	    PRO525 = 525,
	    MIS516 = 516,
	    MIS517 = 517,
	    MIS518 = 518,
	    MIS519 = 519,
	    MIS520 = 520,
	    LEKTO1088 = 1088,
	    LEKTO1089 = 1089,
	    LEKTO1090 = 1090,
	    LEKTO1091 = 1091,
	    LEKTO1092 = 1092,
	    LEKTO1093 = 1093,
	    LEKTO1094 = 1094,
	    LEKTO1095 = 1095,
	    LEKTO1096 = 1096,
	    LEKTO1097 = 1097,
	    LEKTO1098 = 1098,
	    LEKTO1099 = 1099,
	    LEKTO1100 = 1100,
	    LEKTO1101 = 1101,
	    LEKTO1102 = 1102,
	    LEKTO1103 = 1103,
	    LEKTO1104 = 1104,
	    LEKTO1105 = 1105,
	    LEKTO1106 = 1106,
	    LEKTO1107 = 1107,
	    LEKTO1108 = 1108,
	    LEKTO1109 = 1109,
	    LEKTO1110 = 1110,
	    LEKTO1111 = 1111,
	    LEKTO1112 = 1112,
	    LEKTO1113 = 1113,
	    LEKTO1114 = 1114,
	    LEKTO1115 = 1115,
	    MIS722 = 722,
	    MIS1084 = 1084,
	    /// <summary>
	    /// MIS_D106 is the only entry built on MIS_D. Read the prefix up to the digits, so MIS_D,
	    /// not MIS.
	    /// </summary>
	    MIS_D106 = 106,
	    MIS1075 = 1075,
	    MIS1076 = 1076,
	    MIS339 = 339,
	    MIS1059 = 1059,
	    MIS1074 = 1074,
	    MIS1073 = 1073,
	    MIS1079 = 1079,
	    MIS1087 = 1087,
	    MIS1083 = 1083
	}

    /* NPC */

	public static readonly int NPC_MIS = 1;
	/// <summary>
	/// These repeat ActorSymbol.MIS (1) and ActorSymbol.PRO (11) as plain ints. Being static
	/// readonly rather than const, these fields and every flag_ and enum_ field below are read at
	/// run time. They cannot be used as case labels or attribute arguments.
	/// </summary>
	public static readonly int NPC_PRO = 11;

    /* DIFFICULTY */

	public static readonly int enum_Difficulty_Easy = 0;
	/// <summary>
	/// Easy, Medium and Hard are 0, 1 and 2. flag_Difficulty is 1, a number separate from these
	/// values. Both are plain int, so the compiler will not catch a flag_ id passed where an enum_
	/// value is expected, or the reverse.
	/// </summary>
	public static readonly int enum_Difficulty_Medium = 1;
	public static readonly int enum_Difficulty_Hard = 2;
	/// <summary>
	/// Across this class the flag_ ids run from 1 to 105 with none repeated and none skipped. 75,
	/// 76 and 77 are declared among the low numbers rather than in order. A new heading needs 106
	/// or above to keep the ids distinct.
	/// </summary>
	public static readonly int flag_Difficulty = 1;

    /* LANGUAGE */

	public static readonly int enum_Language_English = 2;
	/// <summary>
	/// Polski is 1, English 2 and Japanese 3. No Language name has 0, so a zero in this group
	/// matches none of them.
	/// </summary>
	public static readonly int enum_Language_Japanese = 3;
	public static readonly int enum_Language_Polski = 1;
	public static readonly int flag_Language = 2;

    /* HERO */

	public static readonly int enum_Hero_MIS = 1;
	/// <summary>
	/// enum_Hero_MIS is the only value named under HERO, and it equals ActorSymbol.MIS (1).
	/// </summary>
	public static readonly int flag_Hero = 3;

    /* ENTERMODE */

	public static readonly int enum_EnterMode_Normal = 0;
	/// <summary>
	/// The three modes are 0 to 2, with Normal as 0.
	/// </summary>
	public static readonly int enum_EnterMode_Loading = 1;
	public static readonly int enum_EnterMode_Back_from_module = 2;
	public static readonly int flag_EnterMode = 4;

    /* LOCATION */

	public static readonly int enum_Location_StartGame = 0;
	/// <summary>
	/// Wherever a Location name matches a Scenes member, the numbers agree: 003mapa is 24,
	/// 08mostek_plynie is 29, and intro is 30 like Scenes._00_intro. StartGame (0), j to m (31 to
	/// 34) and EndGame (35) have no Scenes counterpart. Together the names cover every number from
	/// 0 to 35 exactly once.
	/// </summary>
	public static readonly int enum_Location_003mapa = 24;
	public static readonly int enum_Location_08mostek_chodzi = 8;
	public static readonly int enum_Location_l = 33;
	public static readonly int enum_Location_06sumbum = 6;
	public static readonly int enum_Location_004riverraid = 25;
	public static readonly int enum_Location_17czapla = 17;
	public static readonly int enum_Location_19kaczki = 19;
	public static readonly int enum_Location_08mostek_plynie = 29;
	public static readonly int enum_Location_07rozwidlenie = 7;
	public static readonly int enum_Location_09skrzyzowanie = 9;
	public static readonly int enum_Location_006pompka = 27;
	public static readonly int enum_Location_10bosman = 10;
	public static readonly int enum_Location_15padalec = 15;
	public static readonly int enum_Location_18szuwary = 18;
	public static readonly int enum_Location_05wiewiorka = 5;
	public static readonly int enum_Location_11wydra = 11;
	public static readonly int enum_Location_04zabki = 4;
	public static readonly int enum_Location_03rak = 3;
	public static readonly int enum_Location_intro = 30;
	public static readonly int enum_Location_m = 34;
	public static readonly int enum_Location_16las = 16;
	public static readonly int enum_Location_01intro = 1;
	public static readonly int enum_Location_13slimak = 13;
	public static readonly int enum_Location_02ciocia = 2;
	public static readonly int enum_Location_007kaczki = 28;
	public static readonly int enum_Location_21pomost = 21;
	public static readonly int enum_Location_12helm = 12;
	public static readonly int enum_Location_20brzozy = 20;
	public static readonly int enum_Location_j = 31;
	public static readonly int enum_Location_14soltys = 14;
	public static readonly int enum_Location_EndGame = 35;
	public static readonly int enum_Location_001zabki = 22;
	public static readonly int enum_Location_005rownanie = 26;
	public static readonly int enum_Location_k = 32;
	public static readonly int enum_Location_002orzechy = 23;
	/// <summary>
	/// flag_Location is 5, and flag_LastLocation right after it is 6.
	/// </summary>
	public static readonly int flag_Location = 5;

    /* LASTLOCATION */

	public static readonly int enum_LastLocation_29 = 29;
	/// <summary>
	/// Each name ends in its value, and the names cover 0 to 35, the same set as the Location
	/// heading, so every Location value also has a name here. Four names carry a second number that
	/// is not the value: _24_125, _25_120, _26_126 and _27_150 are 24, 25, 26 and 27.
	/// </summary>
	public static readonly int enum_LastLocation_11 = 11;
	public static readonly int enum_LastLocation_30 = 30;
	public static readonly int enum_LastLocation_13 = 13;
	public static readonly int enum_LastLocation_20 = 20;
	public static readonly int enum_LastLocation_23 = 23;
	public static readonly int enum_LastLocation_25_120 = 25;
	public static readonly int enum_LastLocation_2 = 2;
	public static readonly int enum_LastLocation_6 = 6;
	public static readonly int enum_LastLocation_5 = 5;
	public static readonly int enum_LastLocation_1 = 1;
	public static readonly int enum_LastLocation_7 = 7;
	public static readonly int enum_LastLocation_28 = 28;
	public static readonly int enum_LastLocation_9 = 9;
	public static readonly int enum_LastLocation_26_126 = 26;
	public static readonly int enum_LastLocation_16 = 16;
	public static readonly int enum_LastLocation_8 = 8;
	public static readonly int enum_LastLocation_3 = 3;
	public static readonly int enum_LastLocation_14 = 14;
	public static readonly int enum_LastLocation_21 = 21;
	public static readonly int enum_LastLocation_15 = 15;
	public static readonly int enum_LastLocation_12 = 12;
	public static readonly int enum_LastLocation_31 = 31;
	public static readonly int enum_LastLocation_17 = 17;
	public static readonly int enum_LastLocation_22 = 22;
	public static readonly int enum_LastLocation_0 = 0;
	public static readonly int enum_LastLocation_35 = 35;
	public static readonly int enum_LastLocation_32 = 32;
	public static readonly int enum_LastLocation_10 = 10;
	public static readonly int enum_LastLocation_4 = 4;
	public static readonly int enum_LastLocation_18 = 18;
	public static readonly int enum_LastLocation_33 = 33;
	public static readonly int enum_LastLocation_24_125 = 24;
	public static readonly int enum_LastLocation_34 = 34;
	public static readonly int enum_LastLocation_27_150 = 27;
	public static readonly int enum_LastLocation_19 = 19;
	public static readonly int flag_LastLocation = 6;

    /* 00_NUMER_WYJSCIA_WEJSCIA */

	public static readonly int enum_00_Numer_wyjscia_wejscia_0 = 0;
	/// <summary>
	/// The values are 0 to 4, and each name ends in its own value.
	/// </summary>
	public static readonly int enum_00_Numer_wyjscia_wejscia_1 = 1;
	public static readonly int enum_00_Numer_wyjscia_wejscia_2 = 2;
	public static readonly int enum_00_Numer_wyjscia_wejscia_3 = 3;
	public static readonly int enum_00_Numer_wyjscia_wejscia_4 = 4;
	public static readonly int flag_00_Numer_wyjscia_wejscia = 7;

    /* 00_INVENTORY_WIOSLO */

	public static readonly int enum_00_Inventory_WIOSLo_0 = 0;
	/// <summary>
	/// The 00_Inventory_ headings for WIOSLo, KOSZ, KAMIZelka, LORNEtka, SPLAWik, KREDA, HELM, MAPA
	/// and KOMPAs all use 0 to 5, and only 1 has a word name. The order in which 2 to 5 are
	/// declared varies between headings, which changes nothing because each value is explicit.
	/// </summary>
	public static readonly int enum_00_Inventory_WIOSLo_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_WIOSLo_2 = 2;
	public static readonly int enum_00_Inventory_WIOSLo_3 = 3;
	public static readonly int enum_00_Inventory_WIOSLo_5 = 5;
	public static readonly int enum_00_Inventory_WIOSLo_4 = 4;
	public static readonly int flag_00_Inventory_WIOSLo = 8;

    /* 00_INVENTORY_KOSZ */

	public static readonly int enum_00_Inventory_KOSZ_0 = 0;
	public static readonly int enum_00_Inventory_KOSZ_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_KOSZ_2 = 2;
	public static readonly int enum_00_Inventory_KOSZ_3 = 3;
	public static readonly int enum_00_Inventory_KOSZ_4 = 4;
	public static readonly int enum_00_Inventory_KOSZ_5 = 5;
	public static readonly int flag_00_Inventory_KOSZ = 9;

    /* 00_INVENTORY_KAMIZELKA */

	public static readonly int enum_00_Inventory_KAMIZelka_0 = 0;
	/// <summary>
	/// The trailing 1 in _jest_w_inventorach1 is part of the name. The value is 1, the same as the
	/// unsuffixed names in the other inventory headings; KREDA uses the same spelling.
	/// </summary>
	public static readonly int enum_00_Inventory_KAMIZelka_jest_w_inventorach1 = 1;
	public static readonly int enum_00_Inventory_KAMIZelka_2 = 2;
	public static readonly int enum_00_Inventory_KAMIZelka_3 = 3;
	public static readonly int enum_00_Inventory_KAMIZelka_4 = 4;
	public static readonly int enum_00_Inventory_KAMIZelka_5 = 5;
	public static readonly int flag_00_Inventory_KAMIZelka = 10;

    /* 00_INVENTORY_LORNETKA */

	public static readonly int enum_00_Inventory_LORNEtka_0 = 0;
	public static readonly int enum_00_Inventory_LORNEtka_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_LORNEtka_4 = 4;
	public static readonly int enum_00_Inventory_LORNEtka_5 = 5;
	public static readonly int enum_00_Inventory_LORNEtka_2 = 2;
	public static readonly int enum_00_Inventory_LORNEtka_3 = 3;
	public static readonly int flag_00_Inventory_LORNEtka = 11;

    /* 00_INVENTORY_SPLAWIK */

	public static readonly int enum_00_Inventory_SPLAWik_0 = 0;
	public static readonly int enum_00_Inventory_SPLAWik_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_SPLAWik_2 = 2;
	public static readonly int enum_00_Inventory_SPLAWik_5 = 5;
	public static readonly int enum_00_Inventory_SPLAWik_3 = 3;
	public static readonly int enum_00_Inventory_SPLAWik_4 = 4;
	public static readonly int flag_00_Inventory_SPLAWik = 12;

    /* 01intro_POWIEDZ_INFORMACJE_O_MAPIE */

	public static readonly int enum_01intro_Powiedz_informacje_o_mapie_tak = 0;
	/// <summary>
	/// Here tak is 0 and nie is 1, so the default 0 of this heading is tak. Headings such as
	/// 20brzozy_intro_bylo use the opposite order, so the meaning of 0 in one heading cannot be
	/// carried over to another.
	/// </summary>
	public static readonly int enum_01intro_Powiedz_informacje_o_mapie_nie = 1;
	/// <summary>
	/// Id 75 is declared between 12 and 13; the flag_ ids are not sorted in the source.
	/// </summary>
	public static readonly int flag_01intro_Powiedz_informacje_o_mapie = 75;

    /* 00_INVENTORY_KREDA */

	public static readonly int enum_00_Inventory_KREDA_0 = 0;
	public static readonly int enum_00_Inventory_KREDA_2 = 2;
	public static readonly int enum_00_Inventory_KREDA_jest_w_inventorach1 = 1;
	public static readonly int enum_00_Inventory_KREDA_4 = 4;
	public static readonly int enum_00_Inventory_KREDA_5 = 5;
	public static readonly int enum_00_Inventory_KREDA_3 = 3;
	public static readonly int flag_00_Inventory_KREDA = 13;

    /* 00_INVENTORY_HELM */

	public static readonly int enum_00_Inventory_HELM_0 = 0;
	public static readonly int enum_00_Inventory_HELM_2 = 2;
	public static readonly int enum_00_Inventory_HELM_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_HELM_5 = 5;
	public static readonly int enum_00_Inventory_HELM_4 = 4;
	public static readonly int enum_00_Inventory_HELM_3 = 3;
	public static readonly int flag_00_Inventory_HELM = 14;

    /* 00_ZOOM_INVENTORY */

	public static readonly int enum_00_Zoom_inventory_brak = 0;
	/// <summary>
	/// brak is 0 and jest is 1.
	/// </summary>
	public static readonly int enum_00_Zoom_inventory_jest = 1;
	public static readonly int flag_00_Zoom_inventory = 15;

    /* 00_PROCES */

	public static readonly int enum_00_Proces_0 = 0;
	public static readonly int enum_00_Proces_1 = 1;
	public static readonly int flag_00_Proces = 16;

    /* 00_STAN_KOSZA */

	public static readonly int enum_00_Stan_kosza_bez_orze = 3;
	/// <summary>
	/// The values are 0 to 5, declared out of order; pelny is the top value, 5, and the two
	/// xxxx-prefixed names are 0 and 1.
	/// </summary>
	public static readonly int enum_00_Stan_kosza_bez_trus = 2;
	public static readonly int enum_00_Stan_kosza_xxxxxxxxxxxxxxxx_brak_kosza = 0;
	public static readonly int enum_00_Stan_kosza_bez_orze_i_trus = 4;
	public static readonly int enum_00_Stan_kosza_xxxxxxxxxxx_bez = 1;
	public static readonly int enum_00_Stan_kosza_pelny = 5;
	public static readonly int flag_00_Stan_kosza = 17;

    /* 00_DODAJE_DO_KOSZA */

	public static readonly int enum_00_Dodaje_do_kosza_truskawki = 1;
	/// <summary>
	/// nic is 0; truskawki, orzechy, lemoniade and caly_kosz are 1 to 4.
	/// </summary>
	public static readonly int enum_00_Dodaje_do_kosza_nic = 0;
	public static readonly int enum_00_Dodaje_do_kosza_lemoniade = 3;
	public static readonly int enum_00_Dodaje_do_kosza_orzechy = 2;
	public static readonly int enum_00_Dodaje_do_kosza_caly_kosz = 4;
	public static readonly int flag_00_Dodaje_do_kosza = 18;

    /* 01intro_TUTORIAL */

	public static readonly int enum_01intro_tutorial_zaliczony = 2;
	/// <summary>
	/// This heading also puts tak at 0 and nie at 1, with zaliczony added as 2.
	/// </summary>
	public static readonly int enum_01intro_tutorial_tak = 0;
	public static readonly int enum_01intro_tutorial_nie = 1;
	public static readonly int flag_01intro_tutorial = 19;

    /* 01intro_TUTORIAL_ETAPY */

	public static readonly int enum_01intro_tutorial_etapy_przejscie = 3;
	/// <summary>
	/// The values 0 to 3 are declared with the highest, przejscie, first.
	/// </summary>
	public static readonly int enum_01intro_tutorial_etapy_bosman = 2;
	public static readonly int enum_01intro_tutorial_etapy_0 = 0;
	public static readonly int enum_01intro_tutorial_etapy_kamizelka = 1;
	public static readonly int flag_01intro_tutorial_etapy = 20;

    /* 00_IKONA_MAPY */

	public static readonly int enum_00_Ikona_mapy_nie = 0;
	public static readonly int enum_00_Ikona_mapy_tak = 1;
	public static readonly int flag_00_Ikona_mapy = 21;

    /* 00_MG_DIALOG_NA_S_F_BYL */

	public static readonly int enum_00_MG_Dialog_na_S_F_byl_nie = 0;
	/// <summary>
	/// tylko_czesciowo is 2, above tak (1), so a test such as value &gt; 0 treats the partial case
	/// the same as tak.
	/// </summary>
	public static readonly int enum_00_MG_Dialog_na_S_F_byl_tylko_czesciowo = 2;
	public static readonly int enum_00_MG_Dialog_na_S_F_byl_tak = 1;
	/// <summary>
	/// Ids 76 and 77 are declared here, ahead of 22.
	/// </summary>
	public static readonly int flag_00_MG_Dialog_na_S_F_byl = 76;

    /* 00_MAPA_GDZIE_JEST_BOSMAN */

	public static readonly int enum_00_MAPA_Gdzie_jest_bosman_12helm = 3;
	/// <summary>
	/// The values are 0 to 3, and each non-zero name ends with a Scenes-style name. Id 77 starts
	/// the run of 00_MAPA_Gdzie_ headings that continues at 78.
	/// </summary>
	public static readonly int enum_00_MAPA_Gdzie_jest_bosman_01intro = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_bosman_10bosman = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_bosman_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_bosman = 77;

    /* RANDOM */

	public static readonly int enum_random_1 = 1;
	/// <summary>
	/// The values are 1 to 4 and no name has 0. A field that was never set, which reads 0, is
	/// outside the named range.
	/// </summary>
	public static readonly int enum_random_2 = 2;
	public static readonly int enum_random_4 = 4;
	public static readonly int enum_random_3 = 3;
	public static readonly int flag_random = 22;

    /* 00_MG_ZABKI */

	public static readonly int enum_00_MG_zabki_skip = 1;
	/// <summary>
	/// All seven 00_MG_ headings share one layout: _0 is 0, skip is 1, sukces is 2, and failures
	/// count up from 3. They differ only in how many failures they name. zabki and rownanie stop at
	/// fail2 = 4, orzechy at fail3 = 5, and mapa, riverraid, pompka and kaczki at fail1 = 3.
	/// </summary>
	public static readonly int enum_00_MG_zabki_sukces = 2;
	public static readonly int enum_00_MG_zabki_fail1 = 3;
	public static readonly int enum_00_MG_zabki_0 = 0;
	public static readonly int enum_00_MG_zabki_fail2 = 4;
	/// <summary>
	/// The seven 00_MG_ ids are consecutive, 23 to 29, in the order zabki, orzechy, mapa,
	/// riverraid, rownanie, pompka, kaczki.
	/// </summary>
	public static readonly int flag_00_MG_zabki = 23;

    /* 00_MG_ORZECHY */

	public static readonly int enum_00_MG_orzechy_skip = 1;
	public static readonly int enum_00_MG_orzechy_sukces = 2;
	/// <summary>
	/// Since every fail value is 3 or more and skip and sukces are 1 and 2, value &gt;= 3 picks out
	/// the failures in any of the seven headings.
	/// </summary>
	public static readonly int enum_00_MG_orzechy_fail1 = 3;
	public static readonly int enum_00_MG_orzechy_fail2 = 4;
	public static readonly int enum_00_MG_orzechy_0 = 0;
	public static readonly int enum_00_MG_orzechy_fail3 = 5;
	public static readonly int flag_00_MG_orzechy = 24;

    /* 00_MG_MAPA */

	public static readonly int enum_00_MG_mapa_skip = 1;
	public static readonly int enum_00_MG_mapa_sukces = 2;
	public static readonly int enum_00_MG_mapa_0 = 0;
	public static readonly int enum_00_MG_mapa_fail1 = 3;
	public static readonly int flag_00_MG_mapa = 25;

    /* 00_MG_RIVERRAID */

	public static readonly int enum_00_MG_riverraid_skip = 1;
	public static readonly int enum_00_MG_riverraid_sukces = 2;
	public static readonly int enum_00_MG_riverraid_0 = 0;
	public static readonly int enum_00_MG_riverraid_fail1 = 3;
	public static readonly int flag_00_MG_riverraid = 26;

    /* 00_MG_ROWNANIE */

	public static readonly int enum_00_MG_rownanie_skip = 1;
	public static readonly int enum_00_MG_rownanie_sukces = 2;
	public static readonly int enum_00_MG_rownanie_0 = 0;
	public static readonly int enum_00_MG_rownanie_fail2 = 4;
	public static readonly int enum_00_MG_rownanie_fail1 = 3;
	public static readonly int flag_00_MG_rownanie = 27;

    /* 00_MG_POMPKA */

	public static readonly int enum_00_MG_pompka_skip = 1;
	public static readonly int enum_00_MG_pompka_sukces = 2;
	public static readonly int enum_00_MG_pompka_0 = 0;
	public static readonly int enum_00_MG_pompka_fail1 = 3;
	public static readonly int flag_00_MG_pompka = 28;

    /* 00_MG_KACZKI */

	public static readonly int enum_00_MG_kaczki_skip = 1;
	public static readonly int enum_00_MG_kaczki_sukces = 2;
	public static readonly int enum_00_MG_kaczki_0 = 0;
	public static readonly int enum_00_MG_kaczki_fail1 = 3;
	public static readonly int flag_00_MG_kaczki = 29;

    /* 03rak_ROZMOWA_Z_RAKEM_BYLA */

	public static readonly int enum_03rak_rozmowa_z_rakem_byla_tak = 1;
	/// <summary>
	/// The values are 0 to 4. nie is 0 and tak is 1, and the later names are 2 to 4.
	/// </summary>
	public static readonly int enum_03rak_rozmowa_z_rakem_byla_nie = 0;
	public static readonly int enum_03rak_rozmowa_z_rakem_byla_tylko_random = 2;
	public static readonly int enum_03rak_rozmowa_z_rakem_byla_znalazl_lornetke = 3;
	public static readonly int enum_03rak_rozmowa_z_rakem_byla_zauwazyl_lornetke = 4;
	public static readonly int flag_03rak_rozmowa_z_rakem_byla = 30;

    /* 00_JAKIE_MAMY_ZADANIE */

	public static readonly int enum_00_Jakie_mamy_zadanie_uzupelnic_koszyk = 1;
	/// <summary>
	/// The values are 0 to 6; _0 is the default and do_mety is the highest.
	/// </summary>
	public static readonly int enum_00_Jakie_mamy_zadanie_rozliczyc_suma = 2;
	public static readonly int enum_00_Jakie_mamy_zadanie_poszukac_nurka = 3;
	public static readonly int enum_00_Jakie_mamy_zadanie_wylowic_pompke = 4;
	public static readonly int enum_00_Jakie_mamy_zadanie_0 = 0;
	public static readonly int enum_00_Jakie_mamy_zadanie_oddac_lornetke = 5;
	public static readonly int enum_00_Jakie_mamy_zadanie_do_mety = 6;
	public static readonly int flag_00_Jakie_mamy_zadanie = 31;

    /* 05wiewiorka_CHODZI_PO_DESKE */

	public static readonly int enum_05wiewiorka_chodzi_po_desce_tak = 0;
	/// <summary>
	/// tak is 0 and nie is 1, the same order as 01intro_Powiedz_informacje_o_mapie but reversed
	/// from most other nie/tak headings.
	/// </summary>
	public static readonly int enum_05wiewiorka_chodzi_po_desce_nie = 1;
	public static readonly int flag_05wiewiorka_chodzi_po_desce = 32;

    /* 05wiewiorka_ROZMOWA_BYLA */

	public static readonly int enum_05wiewiorka_rozmowa_byla_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1, with wiew_niewidoczna added as 2.
	/// </summary>
	public static readonly int enum_05wiewiorka_rozmowa_byla_tak = 1;
	public static readonly int enum_05wiewiorka_rozmowa_byla_wiew_niewidoczna = 2;
	public static readonly int flag_05wiewiorka_rozmowa_byla = 33;

    /* 06sumbum_ZDERZENIE_BYLO */

	public static readonly int enum_06sumbum_zderzenie_bylo_nie = 0;
	public static readonly int enum_06sumbum_zderzenie_bylo_tak = 1;
	public static readonly int flag_06sumbum_zderzenie_bylo = 34;

    /* 00_SZUKAMY_KOMPAS */

	public static readonly int enum_00_Szukamy_kompas_nie = 0;
	public static readonly int enum_00_Szukamy_kompas_tak = 1;
	public static readonly int flag_00_Szukamy_kompas = 35;

    /* 13slimak_ROZMOWA_BYLA */

	public static readonly int enum_13slimak_rozmowa_byla_tak_random = 1;
	/// <summary>
	/// nie is 0, tak_random is 1 and tak_drugi_dialog is 2, so both tak cases are non-zero.
	/// </summary>
	public static readonly int enum_13slimak_rozmowa_byla_nie = 0;
	public static readonly int enum_13slimak_rozmowa_byla_tak_drugi_dialog = 2;
	public static readonly int flag_13slimak_rozmowa_byla = 36;

    /* 14soltys_ROZMOWA_BYLA */

	public static readonly int enum_14soltys_rozmowa_byla_nie = 0;
	/// <summary>
	/// The values are 0 to 3, with the two druga_ names at 2 and 3.
	/// </summary>
	public static readonly int enum_14soltys_rozmowa_byla_tak = 1;
	public static readonly int enum_14soltys_rozmowa_byla_druga_nie_ma_truskawek = 2;
	public static readonly int enum_14soltys_rozmowa_byla_druga_ma_truskaweki = 3;
	public static readonly int flag_14soltys_rozmowa_byla = 37;

    /* 18szuwary_CO_BYLO */

	public static readonly int enum_18szuwary_co_bylo_zadanie_bez_kredy = 2;
	/// <summary>
	/// The values are 0 to 4. New_Enum (3) and New_Enu (4) differ by one letter, so check the value
	/// when reading them.
	/// </summary>
	public static readonly int enum_18szuwary_co_bylo_jak_tu_cicho = 1;
	public static readonly int enum_18szuwary_co_bylo_0 = 0;
	public static readonly int enum_18szuwary_co_bylo_New_Enum = 3;
	public static readonly int enum_18szuwary_co_bylo_New_Enu = 4;
	public static readonly int flag_18szuwary_co_bylo = 38;

    /* 20brzozy_INTRO_BYLO */

	public static readonly int enum_20brzozy_intro_bylo_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1, the order most two-value headings here use.
	/// </summary>
	public static readonly int enum_20brzozy_intro_bylo_tak = 1;
	public static readonly int flag_20brzozy_intro_bylo = 39;

    /* 00_INVENTORY_MAPA */

	public static readonly int enum_00_Inventory_MAPA_0 = 0;
	public static readonly int enum_00_Inventory_MAPA_3 = 3;
	public static readonly int enum_00_Inventory_MAPA_5 = 5;
	public static readonly int enum_00_Inventory_MAPA_4 = 4;
	public static readonly int enum_00_Inventory_MAPA_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_MAPA_2 = 2;
	public static readonly int flag_00_Inventory_MAPA = 40;

    /* 00_INVENTORY_KOMPAS */

	public static readonly int enum_00_Inventory_KOMPAs_0 = 0;
	public static readonly int enum_00_Inventory_KOMPAs_5 = 5;
	public static readonly int enum_00_Inventory_KOMPAs_jest_w_inventorach = 1;
	public static readonly int enum_00_Inventory_KOMPAs_2 = 2;
	public static readonly int enum_00_Inventory_KOMPAs_4 = 4;
	public static readonly int enum_00_Inventory_KOMPAs_3 = 3;
	public static readonly int flag_00_Inventory_KOMPAs = 41;

    /* 12helm_POPYTAL_SIE_O_KREDE */

	public static readonly int enum_12helm_pytal_sie_o_krede_tak = 1;
	/// <summary>
	/// tak is 1 and nie is 0, declared in that order. The field names use pytal while the heading
	/// says POPYTAL.
	/// </summary>
	public static readonly int enum_12helm_pytal_sie_o_krede_nie = 0;
	public static readonly int flag_12helm_pytal_sie_o_krede = 42;

    /* 15padalec_MIS_MOWIL_DO_SIEBIE */

	public static readonly int enum_15padalec_MIS_mowil_do_siebie_nie = 1;
	/// <summary>
	/// The values start at 1 (nie) and go up to 19, and no name has 0, so a field that was never
	/// set matches none of them. tak is 2, and 3 to 19 have only numeric names.
	/// </summary>
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_tak = 2;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_3 = 3;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_4 = 4;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_5 = 5;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_6 = 6;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_7 = 7;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_8 = 8;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_9 = 9;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_10 = 10;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_11 = 11;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_12 = 12;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_13 = 13;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_14 = 14;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_15 = 15;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_16 = 16;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_17 = 17;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_18 = 18;
	public static readonly int enum_15padalec_MIS_mowil_do_siebie_19 = 19;
	public static readonly int flag_15padalec_MIS_mowil_do_siebie = 43;

    /* 004zabki_KTORE_WEJSCIE_NA_PLANSZE */

	public static readonly int enum_004zabki_ktore_wejscie_na_plansze_1 = 1;
	/// <summary>
	/// Only 1 and 2 are named; 0, the default of an unset int, has no name under this heading.
	/// </summary>
	public static readonly int enum_004zabki_ktore_wejscie_na_plansze_2 = 2;
	public static readonly int flag_004zabki_ktore_wejscie_na_plansze = 44;

    /* 08mostek_PROSIACZEK */

	public static readonly int enum_08mostek_prosiaczek_byla_1_rozmowa = 1;
	/// <summary>
	/// The values are 0 to 3. _0 is declared second, and the other three are named after what
	/// happened, numbered 1 to 3.
	/// </summary>
	public static readonly int enum_08mostek_prosiaczek_0 = 0;
	public static readonly int enum_08mostek_prosiaczek_mis_gadal_z_czapla = 2;
	public static readonly int enum_08mostek_prosiaczek_mis_gadal_z_wydra = 3;
	public static readonly int flag_08mostek_prosiaczek = 45;

    /* 05wiewiorka_CZAPLA_MOWILA */

	public static readonly int enum_05wiewiorka_czapla_mowila_o_nurku = 1;
	/// <summary>
	/// The values are 0 to 2; New_Enum is 2.
	/// </summary>
	public static readonly int enum_05wiewiorka_czapla_mowila_0 = 0;
	public static readonly int enum_05wiewiorka_czapla_mowila_New_Enum = 2;
	public static readonly int flag_05wiewiorka_czapla_mowila = 46;

    /* 12helm_ROZMOWA_Z_BOSMANEM_BYLA */

	public static readonly int enum_12helm_rozmowa_z_bosmanem_byla = 1;
	/// <summary>
	/// byla is 1 and nie_bylo is 0. The flag is flag_12helm_rozmowa_z_bosmanem, without the _BYLA
	/// of the heading, so search by the field name.
	/// </summary>
	public static readonly int enum_12helm_rozmowa_z_bosmanem_nie_bylo = 0;
	public static readonly int flag_12helm_rozmowa_z_bosmanem = 47;

    /* 10bosman_ROZMMOWA */

	public static readonly int enum_10bosman_rozmmowa_0 = 0;
	/// <summary>
	/// The values are 0, pierwsza = 1 and druga = 2. The double m in rozmmowa is part of every name
	/// under this heading.
	/// </summary>
	public static readonly int enum_10bosman_rozmmowa_druga = 2;
	public static readonly int enum_10bosman_rozmmowa_pierwsza = 1;
	public static readonly int flag_10bosman_rozmmowa = 48;

    /* 10bosman_PRZYPOMINAL_O_HELMIE */

	public static readonly int enum_10bosman_przypominal_o_helmie_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1, and wita_na_10_planszy adds 2.
	/// </summary>
	public static readonly int enum_10bosman_przypominal_o_helmie_tak = 1;
	public static readonly int enum_10bosman_przypominal_o_helmie_wita_na_10_planszy = 2;
	public static readonly int flag_10bosman_przypominal_o_helmie = 49;

    /* 11wydra_KTORA_ROZMOWA_BYLA */

	public static readonly int enum_11wydra_ktora_rozmowa_byla_0 = 0;
	/// <summary>
	/// The values are 0 to 3, with pierwsza at 1, druga at 2 and xxx_New_Enum at 3.
	/// </summary>
	public static readonly int enum_11wydra_ktora_rozmowa_byla_druga = 2;
	public static readonly int enum_11wydra_ktora_rozmowa_byla_pierwsza = 1;
	public static readonly int enum_11wydra_ktora_rozmowa_byla_xxx_New_Enum = 3;
	public static readonly int flag_11wydra_ktora_rozmowa_byla = 50;

    /* 00_INVENTORY_LEMONIADA_JEST */

	public static readonly int enum_00_Inventory_lemoniada_jest_nie = 1;
	public static readonly int enum_00_Inventory_lemoniada_jest_tak = 0;
	public static readonly int flag_00_Inventory_lemoniada_jest = 51;

    /* 15padalec_ROZMOWA_BYLA */

	public static readonly int enum_15padalec_rozmowa_byla_druga = 2;
	/// <summary>
	/// nie is 0, tak is 1 and druga is 2.
	/// </summary>
	public static readonly int enum_15padalec_rozmowa_byla_nie = 0;
	public static readonly int enum_15padalec_rozmowa_byla_tak = 1;
	public static readonly int flag_15padalec_rozmowa_byla = 52;

    /* 00_RAZ_NA_PLANSZE */

	public static readonly int enum_00_raz_na_plansze_0 = 0;
	/// <summary>
	/// 00_RAZ_NA_PLANSZE (53) and 00_RAZ_NA_SCENE (66) are separate ids with the same 0/1 shape;
	/// setting one does not change the other.
	/// </summary>
	public static readonly int enum_00_raz_na_plansze_1 = 1;
	public static readonly int flag_00_raz_na_plansze = 53;

    /* 17czapla_WEW_DALA_ORZECHY */

	public static readonly int enum_17czapla_wew_dala_orzechy_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1.
	/// </summary>
	public static readonly int enum_17czapla_wew_dala_orzechy_tak = 1;
	public static readonly int flag_17czapla_wew_dala_orzechy = 54;

    /* 12helm_MOWIL_MOKRY_POMOST */

	public static readonly int enum_12helm_Mowil_mokry_pomost_nie = 0;
	public static readonly int enum_12helm_Mowil_mokry_pomost_tak = 1;
	public static readonly int flag_12helm_Mowil_mokry_pomost = 55;

    /* 21pomost_KTORE_WEJSCIE */

	public static readonly int enum_21pomost_ktore_wejscie_0 = 0;
	/// <summary>
	/// The values are 0 to 9, declared out of order, and each name ends in its value.
	/// </summary>
	public static readonly int enum_21pomost_ktore_wejscie_8 = 8;
	public static readonly int enum_21pomost_ktore_wejscie_5 = 5;
	public static readonly int enum_21pomost_ktore_wejscie_7 = 7;
	public static readonly int enum_21pomost_ktore_wejscie_3 = 3;
	public static readonly int enum_21pomost_ktore_wejscie_9 = 9;
	public static readonly int enum_21pomost_ktore_wejscie_4 = 4;
	public static readonly int enum_21pomost_ktore_wejscie_1 = 1;
	public static readonly int enum_21pomost_ktore_wejscie_2 = 2;
	public static readonly int enum_21pomost_ktore_wejscie_6 = 6;
	public static readonly int flag_21pomost_ktore_wejscie = 56;

    /* 19kaczki_Rozmowa_kaczki_byla */

	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_9 = 9;
	/// <summary>
	/// nie is 0 and tak is 1, and 2 to 9 carry only numbers, giving ten values in all.
	/// </summary>
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_5 = 5;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_6 = 6;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_3 = 3;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_tak = 1;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_7 = 7;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_4 = 4;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_8 = 8;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_nie = 0;
	public static readonly int enum_19kaczki_Rozmowa_kaczki_byla_2 = 2;
	public static readonly int flag_19kaczki_Rozmowa_kaczki_byla = 57;

    /* 05wewiorka_ZAMAWIA_ROZMOWE */

	public static readonly int enum_05wewiorka_zamawia_rozmowe_nierozmawia = 0;
	/// <summary>
	/// This heading is spelled 05wewiorka, unlike the 05wiewiorka headings, so a search for either
	/// prefix will not find the other. The values are 0 to 2.
	/// </summary>
	public static readonly int enum_05wewiorka_zamawia_rozmowe_bedzie_rozmawial = 1;
	public static readonly int enum_05wewiorka_zamawia_rozmowe_teraz = 2;
	public static readonly int flag_05wewiorka_zamawia_rozmowe = 58;

    /* XXXXX_0_9 */

	public static readonly int enum_xxxxx_0_9_0 = 0;
	/// <summary>
	/// The values are 0 to 9, and each name ends in its value.
	/// </summary>
	public static readonly int enum_xxxxx_0_9_1 = 1;
	public static readonly int enum_xxxxx_0_9_2 = 2;
	public static readonly int enum_xxxxx_0_9_3 = 3;
	public static readonly int enum_xxxxx_0_9_4 = 4;
	public static readonly int enum_xxxxx_0_9_5 = 5;
	public static readonly int enum_xxxxx_0_9_6 = 6;
	public static readonly int enum_xxxxx_0_9_7 = 7;
	public static readonly int enum_xxxxx_0_9_8 = 8;
	public static readonly int enum_xxxxx_0_9_9 = 9;
	public static readonly int flag_xxxxx_0_9 = 59;

    /* 04zabki_Ile_tu_zeczy_bylo */

	public static readonly int enum_04zabki_Ile_tu_zeczy_bylo_2 = 2;
	/// <summary>
	/// The values are 0 to 4, with nie = 0, tak = 1, and then 2 to 4.
	/// </summary>
	public static readonly int enum_04zabki_Ile_tu_zeczy_bylo_nie = 0;
	public static readonly int enum_04zabki_Ile_tu_zeczy_bylo_tak = 1;
	public static readonly int enum_04zabki_Ile_tu_zeczy_bylo_3 = 3;
	public static readonly int enum_04zabki_Ile_tu_zeczy_bylo_4 = 4;
	public static readonly int flag_04zabki_Ile_tu_zeczy_bylo = 60;

    /* 00_XXXXXXXXXXXXXXX */

	public static readonly int enum_00_xxxxxxxxxxxxxxx_dobra = 1;
	/// <summary>
	/// The values are 0 to 3: _0, dobra, resetuj and sprawdzam_dobra.
	/// </summary>
	public static readonly int enum_00_xxxxxxxxxxxxxxx_0 = 0;
	public static readonly int enum_00_xxxxxxxxxxxxxxx_resetuj = 2;
	public static readonly int enum_00_xxxxxxxxxxxxxxx_sprawdzam_dobra = 3;
	public static readonly int flag_00_xxxxxxxxxxxxxxx = 61;

    /* 00_SUMA_WYGRANYCH_MINIGIER */

	public static readonly int enum_00_SUMA_wygranych_minigier_4 = 4;
	/// <summary>
	/// The values are 0 to 7, declared out of order, and each name ends in its own value.
	/// </summary>
	public static readonly int enum_00_SUMA_wygranych_minigier_6 = 6;
	public static readonly int enum_00_SUMA_wygranych_minigier_0 = 0;
	public static readonly int enum_00_SUMA_wygranych_minigier_1 = 1;
	public static readonly int enum_00_SUMA_wygranych_minigier_3 = 3;
	public static readonly int enum_00_SUMA_wygranych_minigier_5 = 5;
	public static readonly int enum_00_SUMA_wygranych_minigier_2 = 2;
	public static readonly int enum_00_SUMA_wygranych_minigier_7 = 7;
	public static readonly int flag_00_SUMA_wygranych_minigier = 62;

    /* 16las */

	public static readonly int enum_16las_przyniosl_kompas = 2;
	/// <summary>
	/// The heading has no suffix after 16las. The values are 0 to 3, with przyniosl_kompas at 2 and
	/// niewidoczna at 3.
	/// </summary>
	public static readonly int enum_16las_0 = 0;
	public static readonly int enum_16las_byla_pierwsza_rozmowa = 1;
	public static readonly int enum_16las_niewidoczna = 3;
	public static readonly int flag_16las = 63;

    /* 09skrzyzowanie_ROZMOWA_Z_MYSZKA */

	public static readonly int enum_09skrzyzowanie_rozmowa_z_myszka_0 = 0;
	/// <summary>
	/// _0 is 0 and byla is 1.
	/// </summary>
	public static readonly int enum_09skrzyzowanie_rozmowa_z_myszka_byla = 1;
	public static readonly int flag_09skrzyzowanie_rozmowa_z_myszka = 64;

    /* 14soltys_BIADOLENIE_BYLO */

	public static readonly int enum_14soltys_biadolenie_bylo_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1.
	/// </summary>
	public static readonly int enum_14soltys_biadolenie_bylo_tak = 1;
	public static readonly int flag_14soltys_biadolenie_bylo = 65;

    /* 00_RAZ_NA_SCENE */

	public static readonly int enum_00_raz_na_scene_0 = 0;
	public static readonly int enum_00_raz_na_scene_1 = 1;
	public static readonly int flag_00_raz_na_scene = 66;

    /* 0517_WRACAJA_NA_SWOJE_MIEJSCA */

	public static readonly int enum_0517_wracaja_na_swoje_miejsca_nie = 0;
	/// <summary>
	/// The values are 0 to 2; czapla_niewidoczna sits between nie and tak.
	/// </summary>
	public static readonly int enum_0517_wracaja_na_swoje_miejsca_czapla_niewidoczna = 1;
	public static readonly int enum_0517_wracaja_na_swoje_miejsca_tak = 2;
	public static readonly int flag_0517_wracaja_na_swoje_miejsca = 67;

    /* 00_DEMO */

	public static readonly int enum_00_Demo_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1.
	/// </summary>
	public static readonly int enum_00_Demo_tak = 1;
	public static readonly int flag_00_Demo = 68;

    /* 08mostek_USZAT_MOWIL_NA_WEJSCIE */

	public static readonly int enum_08mostek_Uszat_mowil_na_wejscie_nie = 0;
	/// <summary>
	/// nie is 0 and tak is 1.
	/// </summary>
	public static readonly int enum_08mostek_Uszat_mowil_na_wejscie_tak = 1;
	public static readonly int flag_08mostek_Uszat_mowil_na_wejscie = 69;

    /* ORZECHY_MG_CZY_WSZYSTKIE_ZEBRANE */

	public static readonly int enum_Orzechy_MG_Czy_wszystkie_zebrane_0 = 0;
	/// <summary>
	/// This heading has no 00_ prefix, unlike most headings here; _0 is 0 and tak is 1.
	/// </summary>
	public static readonly int enum_Orzechy_MG_Czy_wszystkie_zebrane_tak = 1;
	public static readonly int flag_Orzechy_MG_Czy_wszystkie_zebrane = 70;

    /* 00_JAK_PORUSZA_SIE_USZAT */

	public static readonly int enum_00_Jak_porusza_sie_uszat_chodzi = 0;
	/// <summary>
	/// chodzi is 0 and plywa is 1, so the default 0 is chodzi.
	/// </summary>
	public static readonly int enum_00_Jak_porusza_sie_uszat_plywa = 1;
	public static readonly int flag_00_Jak_porusza_sie_uszat = 71;

    /* 00_MAPA_KROPKI */

	public static readonly int enum_00_MAPA_Kropki_ciocia_intro_3 = 3;
	/// <summary>
	/// Every non-zero value here is a sum of distinct powers of two, e.g. 3 = 1 + 2, 12 = 4 + 8 and
	/// 28 = 4 + 8 + 16. Every one except 3 includes 4. These values are not a small run like the
	/// other headings, so they cannot be treated as a range.
	/// </summary>
	public static readonly int enum_00_MAPA_Kropki_pomost_4 = 4;
	public static readonly int enum_00_MAPA_Kropki_pomost_soltys_padalec_28 = 28;
	public static readonly int enum_00_MAPA_Kropki_pomost_soltys_12 = 12;
	public static readonly int enum_00_MAPA_Kropki_pomost_czapla_36 = 36;
	public static readonly int enum_00_MAPA_Kropki_pomost_wiewiorka_68 = 68;
	public static readonly int enum_00_MAPA_Kropki_pomost_zabki_132 = 132;
	public static readonly int enum_00_MAPA_Kropki_pomost_szuwary_260 = 260;
	/// <summary>
	/// 1796 = 4 + 256 + 512 + 1024, and 10244 on the next line is 4 + 2048 + 8192.
	/// </summary>
	public static readonly int enum_00_MAPA_Kropki_pomost_bosman_helm_szuwary_1796 = 1796;
	public static readonly int enum_00_MAPA_Kropki_pomost_mostek_wydra_10244 = 10244;
	public static readonly int enum_00_MAPA_Kropki_pomost_mostek_helm_3076 = 3076;
	/// <summary>
	/// 7684 = 4 + 512 + 1024 + 2048 + 4096, and 6660 = 4 + 512 + 2048 + 4096.
	/// </summary>
	public static readonly int enum_00_MAPA_Kropki_pomost_mostek_helm_rak_bosman_7684 = 7684;
	public static readonly int enum_00_MAPA_Kropki_pomost_mostek_rak_bosman_6660 = 6660;
	public static readonly int enum_00_MAPA_Kropki_pomost_rak_bosman_4612 = 4612;
	public static readonly int enum_00_MAPA_Kropki_pomost_bosman_516 = 516;
	public static readonly int enum_00_MAPA_Kropki_pomost_soltys_czapla_44 = 44;
	public static readonly int enum_00_MAPA_Kropki_pomost_myszka_czapla_16420 = 16420;
	public static readonly int enum_00_MAPA_Kropki_pomost_myszka_16388 = 16388;
	public static readonly int enum_00_MAPA_Kropki_pomost_szuwary_czapla_292 = 292;
	public static readonly int enum_00_MAPA_Kropki_pomost_myszka_soltys_16396 = 16396;
	public static readonly int enum_00_MAPA_Kropki_pomost_szuwary_wiewiorka_324 = 324;
	public static readonly int enum_00_MAPA_Kropki_0 = 0;
	/// <summary>
	/// This name does not end in its value, unlike the names above. Its value 16452 is 4 + 64 +
	/// 16384.
	/// </summary>
	public static readonly int enum_00_MAPA_Kropki_pomost_myszka_wiewiorka = 16452;
	public static readonly int flag_00_MAPA_Kropki = 72;

    /* 00_MAPA_PROSIAK */

	public static readonly int enum_00_MAPA_Prosiak_miedzy_intro_rak = 1;
	public static readonly int enum_00_MAPA_Prosiak_rak_zabki = 2;
	public static readonly int enum_00_MAPA_Prosiak_zabki_wiewiorka = 3;
	public static readonly int enum_00_MAPA_Prosiak_wiewiorka_sumbum = 4;
	public static readonly int enum_00_MAPA_Prosiak_sumbum_rozwidlenie = 5;
	public static readonly int enum_00_MAPA_Prosiak_rozwidlenie_mostek = 6;
	public static readonly int enum_00_MAPA_Prosiak_mostek = 7;
	public static readonly int enum_00_MAPA_Prosiak_mostek_skrzyzowanie = 8;
	public static readonly int enum_00_MAPA_Prosiak_skrzyzowanie_kaczki = 9;
	public static readonly int enum_00_MAPA_Prosiak_kaczki_brzozy = 10;
	public static readonly int enum_00_MAPA_Prosiak_pomost = 11;
	public static readonly int enum_00_MAPA_Prosiak_x = 12;
	public static readonly int enum_00_MAPA_Prosiak_y = 13;
	public static readonly int enum_00_MAPA_Prosiak_0 = 0;
	public static readonly int flag_00_MAPA_Prosiak = 73;

    /* 00_SHARE_ON_FACEBOOK */

	public static readonly int enum_00_Share_on_facebook_0 = 0;
	public static readonly int enum_00_Share_on_facebook_1 = 1;
	public static readonly int enum_00_Share_on_facebook_2 = 2;
	public static readonly int flag_00_Share_on_facebook = 74;

    /* 00_MAPA_GDZIE_JEST_CIOCIA */

	public static readonly int enum_00_MAPA_Gdzie_jest_ciocia_02ciocia = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_ciocia_0 = 0;
	/// <summary>
	/// The 00_MAPA_Gdzie_ headings hold consecutive ids from 77 (bosman) through 78 to 93, ending
	/// with Gdzie_sa_znaki. In most of them 1 names a location and 0 is _0.
	/// </summary>
	public static readonly int flag_00_MAPA_Gdzie_jest_ciocia = 78;

    /* 00_MAPA_GDZIE_JEST_CZAPLA */

	public static readonly int enum_00_MAPA_Gdzie_jest_czapla_pomiedzy = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_czapla_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_czapla_05wiewiorka = 3;
	public static readonly int enum_00_MAPA_Gdzie_jest_czapla_17czapla = 1;
	public static readonly int flag_00_MAPA_Gdzie_jest_czapla = 79;

    /* 00_MAPA_GDZIE_JEST_KACZKA */

	public static readonly int enum_00_MAPA_Gdzie_jest_kaczka_19kaczki = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_kaczka_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_kaczka = 80;

    /* 00_MAPA_GDZIE_JEST_MYSZ */

	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_pomiedzy_2 = 3;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_pomiedzy_3 = 5;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_16las = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_pomiedzy_1 = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_20brzozy = 6;
	public static readonly int enum_00_MAPA_Gdzie_jest_mysz_09skrzyzowanie = 4;
	public static readonly int flag_00_MAPA_Gdzie_jest_mysz = 81;

    /* 00_MAPA_GDZIE_JEST_PADALEC */

	public static readonly int enum_00_MAPA_Gdzie_jest_padalec_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_padalec_15padalec = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_padalec_poszedl = 2;
	public static readonly int flag_00_MAPA_Gdzie_jest_padalec = 82;

    /* 00_MAPA_GDZIE_JEST_RAK */

	public static readonly int enum_00_MAPA_Gdzie_jest_rak_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_rak_03rak = 1;
	public static readonly int flag_00_MAPA_Gdzie_jest_rak = 83;

    /* 00_MAPA_GDZIE_JEST_SLIMAK */

	public static readonly int enum_00_MAPA_Gdzie_jest_slimak_13slimak = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_slimak_poza = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_slimak_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_slimak = 84;

    /* 00_MAPA_GDZIE_JEST_SOLTYS */

	public static readonly int enum_00_MAPA_Gdzie_jest_soltys_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_soltys_14soltys = 1;
	public static readonly int flag_00_MAPA_Gdzie_jest_soltys = 85;

    /* 00_MAPA_GDZIE_JEST_SUM */

	public static readonly int enum_00_MAPA_Gdzie_jest_sum_18szuwary = 4;
	/// <summary>
	/// The same offsets as the mysz heading: pomiedzy_1 is 2, pomiedzy_2 is 3 and pomiedzy_3 is 5.
	/// 18szuwary is 4 and 06sumbum is 1.
	/// </summary>
	public static readonly int enum_00_MAPA_Gdzie_jest_sum_pomiedzy_3 = 5;
	public static readonly int enum_00_MAPA_Gdzie_jest_sum_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_sum_06sumbum = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_sum_pomiedzy_2 = 3;
	public static readonly int enum_00_MAPA_Gdzie_jest_sum_pomiedzy_1 = 2;
	public static readonly int flag_00_MAPA_Gdzie_jest_sum = 86;

    /* 00_MAPA_GDZIE_JEST_WIEWIORKA */

	public static readonly int enum_00_MAPA_Gdzie_jest_wiewiorka_17czapla = 3;
	/// <summary>
	/// The values are 0 to 3. 05wiewiorka is 1, pomiedzy_1 is 2 and 17czapla is 3.
	/// </summary>
	public static readonly int enum_00_MAPA_Gdzie_jest_wiewiorka_pomiedzy_1 = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_wiewiorka_05wiewiorka = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_wiewiorka_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_wiewiorka = 87;

    /* 00_MAPA_GDZIE_JEST_WYDRA */

	public static readonly int enum_00_MAPA_Gdzie_jest_wydra_New_xx = 3;
	public static readonly int enum_00_MAPA_Gdzie_jest_wydra_New_xxx = 4;
	public static readonly int enum_00_MAPA_Gdzie_jest_wydra_11wydra = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_wydra_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_wydra_New_x = 2;
	public static readonly int flag_00_MAPA_Gdzie_jest_wydra = 88;

    /* 00_MAPA_GDZIE_JEST_ZABA */

	public static readonly int enum_00_MAPA_Gdzie_jest_zaba_04zabki = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_zaba_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_zaba = 89;

    /* 00_MAPA_GDZIE_JEST_MALE_SLIMAKI */

	public static readonly int enum_00_MAPA_Gdzie_jest_male_slimaki_14soltys = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_male_slimaki_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_male_slimaki = 90;

    /* 00_MAPA_GDZIE_JEST_KAJAK */

	public static readonly int enum_00_MAPA_Gdzie_jest_kajak_09skrzyzowanie = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_kajak_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_jest_kajak = 91;

    /* 00_MAPA_GDZIE_JEST_NUREK */

	public static readonly int enum_00_MAPA_Gdzie_jest_nurek_pomiedzy_1 = 2;
	public static readonly int enum_00_MAPA_Gdzie_jest_nurek_06sumbum = 1;
	public static readonly int enum_00_MAPA_Gdzie_jest_nurek_0 = 0;
	public static readonly int enum_00_MAPA_Gdzie_jest_nurek_08mostek = 3;
	public static readonly int flag_00_MAPA_Gdzie_jest_nurek = 92;

    /* 00_MAPA_GDZIE_SA_ZNAKI */

	public static readonly int enum_00_MAPA_Gdzie_sa_znaki_15padalec = 1;
	public static readonly int enum_00_MAPA_Gdzie_sa_znaki_0 = 0;
	public static readonly int flag_00_MAPA_Gdzie_sa_znaki = 93;

    /* Z_MAINMENU_DO_MG */

	public static readonly int enum_Z_MainMenu_do_MG_nie = 0;
	public static readonly int enum_Z_MainMenu_do_MG_tak = 1;
	public static readonly int flag_Z_MainMenu_do_MG = 94;

    /* XXX_ZLOOOOO */

	public static readonly int enum_XXX_ZLOOOOO_nie = 0;
	public static readonly int enum_XXX_ZLOOOOO_tak = 1;
	public static readonly int enum_XXX_ZLOOOOO_2 = 2;
	public static readonly int flag_XXX_ZLOOOOO = 95;

    /* 07rozwidlenie_A_CO_TO_JEST_MOWIL */

	public static readonly int enum_07rozwidlenie_A_co_to_jest_mowil_New_Enum2 = 2;
	public static readonly int enum_07rozwidlenie_A_co_to_jest_mowil_nie = 0;
	public static readonly int enum_07rozwidlenie_A_co_to_jest_mowil_tak = 1;
	public static readonly int flag_07rozwidlenie_A_co_to_jest_mowil = 96;

    /* ZAPASOWA_2_NEW_ENUM */

	public static readonly int enum_Zapasowa_2_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_2_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_2_New_Enum = 0;
	public static readonly int flag_Zapasowa_2 = 97;

    /* ZAPASOWA_3_NEW_ENUM */

	public static readonly int enum_Zapasowa_3_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_3_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_3_New_Enum = 0;
	public static readonly int flag_Zapasowa_3 = 98;

    /* ZAPASOWA_4_NEW_ENUM */

	public static readonly int enum_Zapasowa_4_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_4_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_4_New_Enum = 0;
	public static readonly int flag_Zapasowa_4 = 99;

    /* ZAPASOWA_5_NEW_ENUM */

	public static readonly int enum_Zapasowa_5_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_5_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_5_New_Enum = 0;
	public static readonly int flag_Zapasowa_5 = 100;

    /* ZAPASOWA_6_NEW_ENUM */

	public static readonly int enum_Zapasowa_6_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_6_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_6_New_Enum = 0;
	public static readonly int flag_Zapasowa_6 = 101;

    /* ZAPASOWA_7_NEW_ENUM */

	public static readonly int enum_Zapasowa_7_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_7_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_7_New_Enum = 0;
	public static readonly int flag_Zapasowa_7 = 102;

    /* ZAPASOWA_8_NEW_ENUM */

	public static readonly int enum_Zapasowa_8_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_8_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_8_New_Enum = 0;
	public static readonly int flag_Zapasowa_8 = 103;

    /* ZAPASOWA_9_NEW_ENUM */

	public static readonly int enum_Zapasowa_9_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_9_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_9_New_Enum = 0;
	public static readonly int flag_Zapasowa_9 = 104;

    /* ZAPASOWA_10_NEW_ENUM */

	public static readonly int enum_Zapasowa_10_New_Enum1 = 1;
	public static readonly int enum_Zapasowa_10_New_Enum2 = 2;
	public static readonly int enum_Zapasowa_10_New_Enum = 0;
	public static readonly int flag_Zapasowa_10 = 105;

	/// <summary>
	/// Calls the static CreateDialogs of the scene__ class whose number matches sceneId, and
	/// handles one id per call. Each case number equals a Scenes value: 2 is _02ciocia, 11 is
	/// _11wydra, 22 to 28 are _001zabki to _007kaczki, and 30 is _00_intro. It returns nothing, and
	/// an unknown id is reported only through the log, so the caller gets no sign that no scene was
	/// handled.
	/// </summary>
	public static void CreateSceneDialogs(int sceneId)
	{
		// The labels are integer literals, not Scenes members, so renumbering a Scenes entry will
		// not update them. The number at the end of each class name, e.g. 23 in
		// scene__002orzechy_23, repeats the label and has to be changed together with it.
		switch (sceneId)
		{
	        // Only ten ids have a case. For instance 1 (_01intro), 3 (_03rak) and 29
	        // (_08mostek_plynie) reach default even though Scenes names them.
	        case 2:
	            scene__02ciocia_2.CreateDialogs();
	            break;
	        case 11:
	            scene__11wydra_11.CreateDialogs();
	            break;
	        // Cases 22 to 28 are listed in pairs with the higher id first, the same order as in
	        // Scenes. A switch on an int matches the label by value, so this order has no effect
	        // on which branch runs.
	        case 23:
	            scene__002orzechy_23.CreateDialogs();
	            break;
	        case 22:
	            scene__001zabki_22.CreateDialogs();
	            break;
	        case 25:
	            scene__004riverraid_25.CreateDialogs();
	            break;
	        case 24:
	            scene__003mapa_24.CreateDialogs();
	            break;
	        case 27:
	            scene__006pompka_27.CreateDialogs();
	            break;
	        case 26:
	            scene__005rownanie_26.CreateDialogs();
	            break;
	        case 28:
	            scene__007kaczki_28.CreateDialogs();
	            break;
	        // 30 is both Scenes._00_intro and enum_Location_intro, so a Location value of 30
	        // passed in reaches this case.
	        case 30:
	            scene__00_intro_30.CreateDialogs();
	            break;
			// Any id without a case lands here, including 0, negative numbers and the mini_ ids
			// 108 to 114. Debug.LogError writes an error entry to the Unity console and does not
			// throw, so the method returns normally having called no CreateDialogs.
			default:
				Debug.LogError("[AdventureGame] CreateSceneDialogs: scene " + sceneId + " cannot be found");
				break;
		}
	}
}
