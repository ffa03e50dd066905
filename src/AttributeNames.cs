// Scene script

public enum ATTRIBUTE_ASSIGN {
	/// <summary>
	/// Each member in this file has an explicit value, so reordering lines changes no number; a
	/// member added without one gets the previous value plus one, e.g. after EXPRESSION = 84 it
	/// would be 85, the same as FLAG.
	/// </summary>
	FLAG = 85,
	EXPRESSION = 84,
}

public enum ATTRIBUTE_ATTACHWALKAREA {
	AREANAME = 95, 
	ATTACH = 96,
}

public enum ATTRIBUTE_BLOCKER {
	EVENTS = 110,
}

public enum ATTRIBUTE_ENTERSCENE {
	ACTOR = 102,
	WALKPOINTS = 103,
}




// Events

public enum ATTRIBUTE_EVENT_ACTIVE {
	/// <summary>
	/// Casting an int to one of these enums never fails: (ATTRIBUTE_EVENT_ACTIVE)19 is ACTIVE,
	/// while a number with no member keeps its value and prints as digits.
	/// </summary>
	ACTOR = 20,
	ACTIVE = 19,
}

public enum ATTRIBUTE_EVENT_ACTORLOOKAT {
	ACTOR = 73,
	TARGET = 74,
	NOWY_PARAM = 70,
}

public enum ATTRIBUTE_EVENT_ANIMATE {
	/// <summary>
	/// Enum.GetValues sorts by value, not by declaration, so here it yields SYNC (10), TIME (11),
	/// ANIMATION (12), WAIT (13).
	/// </summary>
	ANIMATION = 12,
	WAIT = 13,
	TIME = 11,
	SYNC = 10,
}
 
public enum ATTRIBUTE_EVENT_CHANGEACTORSTATE {
	ACTOR = 30,
	ENABLED = 31,
}

public enum ATTRIBUTE_EVENT_CHANGEIDLE {
	IDLE = 39,
}

public enum ATTRIBUTE_EVENT_CHANGEOBJECTVOLUME {
	ACTOR = 42,
	VOLUME = 41,
}

public enum ATTRIBUTE_EVENT_CHANGESCENE {
	SCENE = 18,
}

public enum ATTRIBUTE_EVENT_CHANGESKIN {
	SKIN = 32,
}

public enum ATTRIBUTE_EVENT_CHECKFLAG {
	/// <summary>
	/// As in ATTRIBUTE_EVENT_SETFLAG (TYPE 9, VALUE 8), TYPE here is one above VALUE.
	/// </summary>
	TYPE = 7,
	VALUE = 6,
}

public enum ATTRIBUTE_EVENT_DROP {
	ITEM = 28,
	FAST = 29,
}

public enum ATTRIBUTE_EVENT_FADE {
	COLOR = 52,
	TIME = 51,
}

public enum ATTRIBUTE_EVENT_INVOKECOROUTINE {
	ACTOR = 69,
	METHOD = 67,
	PARAM = 68,
}

public enum ATTRIBUTE_EVENT_INVOKEMETHOD {
	ACTOR = 65, 
	METHOD = 66, 
	PARAM = 64, 
}

public enum ATTRIBUTE_EVENT_LOOKAT {
	ACTOR = 61,
	TARGET = 63,
	WAIT = 62,
}

public enum ATTRIBUTE_EVENT_MOUSEBLOCK {
	BLOCK = 50, 
}

public enum ATTRIBUTE_EVENT_PICKUP {
	ITEM = 25,
	ANIMATION = 27,
	RELEASETIME = 26,
}

public enum ATTRIBUTE_EVENT_PLAYSOUND { 
	SOUND = 37, 
	WAIT = 38, 
}

public enum ATTRIBUTE_EVENT_PRELOADACTOR { 
	ACTOR = 33, 
}

public enum ATTRIBUTE_EVENT_QUERY { 
	TEXT = 4,
	DIALOG = 5,
	WAIT = 3,
}

public enum ATTRIBUTE_EVENT_RANDOM { 
	FLAG = 43, 
}

public enum ATTRIBUTE_EVENT_ROTATETO { 
	ACTOR = 54,
	TARGET = 53,
	WAIT = 55,
}

public enum ATTRIBUTE_EVENT_RUNCUTSCENE { 
	CUTSCENE = 36, 
	DIALOG = 35,
	BACKSCENEID = 34, 
}

public enum ATTRIBUTE_EVENT_RUNLESSON { 
	DIALOG = 34,
	BACKSCENEID = 71, 
}

public enum ATTRIBUTE_EVENT_RUNMINIGAME { 
	/// <summary>
	/// Success and fail each get their own dialog and back-scene attribute, and their numbers are
	/// not adjacent, e.g. DIALOG_SUCCESS is 143 but BACKSCENEID_SUCCESS is 122.
	/// </summary>
	DIALOG_SUCCESS = 143,
	BACKSCENEID_SUCCESS = 122,
	DIALOG_FAIL = 144,
	BACKSCENEID_FAIL = 121,
	MINIGAME = 123,
}

public enum ATTRIBUTE_EVENT_SAVEGAME { 
	SAVE = 40, 
}

public enum ATTRIBUTE_EVENT_SELECTMOVEAREA {
	AREA = 44, 
}

public enum ATTRIBUTE_EVENT_SETFLAG {
	TYPE = 9, 
	VALUE = 8, 
}

public enum ATTRIBUTE_EVENT_SPEAK { 
	TEXT = 1,
	ANIM = 2,
}

public enum ATTRIBUTE_EVENT_SPEAK2NPC { 
	ACTOR = 75,
	ACTORANIMS = 78,
	TARGETACTOR = 79,
	SPEAKID = 77,
	TARGETACTORANIMS = 80,
	ACTORLOOKAT = 76,
	TARTGETACTORLOOKAT = 81,
}

public enum ATTRIBUTE_EVENT_TELEPORT { 
	ACTOR = 49,
	POINT = 46,
	POSITION = 47,
	ROTATION = 45,
	SCALE = 48,
}

public enum ATTRIBUTE_EVENT_VISIBLE { 
	ACTOR = 23,
	VISIBLE = 24,
}

public enum ATTRIBUTE_EVENT_WAITFORNODE { 
	MOVEEVENT = 83,
	NODE = 82,
}

public enum ATTRIBUTE_EVENT_WAITFORSECONDS { 
	DURATION = 60,
}
public enum ATTRIBUTE_EVENT_WALKTO { 
	/// <summary>
	/// These four members fill the contiguous range 56 to 59.
	/// </summary>
	ACTOR = 58,
	TARGET = 59,
	WAIT = 56,
	ROTATETO = 57,
}

public enum ATTRIBUTE_EVENT_ZOOM_KAMERA {
	/// <summary>
	/// SPEED's 145 is the highest attribute value in this file.
	/// </summary>
	VALUE = 113,
	SPEED = 145,
}

public enum ATTRIBUTE_EXITSCENE {
	WALKPOINT = 118, 
	WALKMESH = 142, 
	DIALOG = 117,
}

public enum ATTRIBUTE_FASTFORWARD {
	ENABLE = 111, 
}

public enum ATTRIBUTE_OBJECT_MESH_VISIBLE {
	ACTOR = 124, 
	MESH_NAME = 125, 
	VISIBLE = 126, 
}

public enum ATTRIBUTE_PERMUTATEFLAGS { 
	FLAGS = 112,
}

public enum ATTRIBUTE_PLAYANIMATION { 
	ACTOR = 109,
	ANIMATIONS = 107,
}

public enum ATTRIBUTE_SETFRAME { 
	ACTOR = 92,
	ANIMATION = 94,
	TIME = 93,
	MORMALIZED = 91,
}

public enum ATTRIBUTE_SETOBJECTLAYER { 
	ACTOR = 100,
	LAYER = 101,
	MASK = 101,
}

public enum ATTRIBUTE_SETWALKLAYER { 
	/// <summary>
	/// ACTOR, LAYER and MASK use 97 to 99, with LAYER the lowest.
	/// </summary>
	ACTOR = 98,
	LAYER = 97,
	MASK = 99,
}

public enum ATTRIBUTE_STOPANIMATION { 
	ACTOR = 89,
	ANIMATION = 90,
}
