/*
 * Defines the protocol's numeric codes as plain int enums: media request kinds and their
 * open/close command, command and sub-command IDs, event IDs and event types, response codes,
 * search sub-commands, object types and transport protocols. Every member has an explicit value,
 * so a name's meaning rests on that number, not on where it is declared; renumbering a member
 * changes what a stored or exchanged number decodes to. No enum has [Flags]. Casting any integer
 * to one of these types succeeds even when no member has that value, so Enum.IsDefined is the way
 * to tell named values from others.
 */
namespace CommonLib.Network
{
    /// <summary>
    /// Each member is a separate bit: 1, 2, 4, 8, 0x10. Without [Flags], MREQ_LIVE | MREQ_SEARCH
    /// gives 3, which ToString prints as "3". No member is 0, so default(VNP_MREQ_MTYPE_REF) has no
    /// name.
    /// </summary>
    public enum VNP_MREQ_MTYPE_REF
    {
        MREQ_LIVE = 0x00000001,
        MREQ_SEARCH = 0x00000002,
        MREQ_BACKUP = 0x00000004,
        MREQ_SEARCH_DEVICE = 0x00000008,
        MREQ_BACKUP_DEVICE = 0x00000010
    }

    /// <summary>
    /// Only 0 and 1 are named; 0, the default, is MREQ_OPEN.
    /// </summary>
    public enum VNP_MREQ_COMMAND_REF
    {
        MREQ_OPEN = 0,
        MREQ_CLOSE = 1
    }

    /// <summary>
    /// Values run from 0 to 41 with no gaps, so an integer v names a member exactly when 0 &lt;= v
    /// &lt;= 41. C# accepts the comma after the last member.
    /// </summary>
    public enum VNPE_SUB_COMMAND_ID_REF
    {
        CMD_SUB_NONE = 0,
        CMD_SUB_SINGLE_OBJ = 1,
        CMD_SUB_SINGLE_OBJ_SUBSET = 2,
        CMD_SUB_SINGLE_OBJ_LIST = 3,
        CMD_SUB_ALL_OBJ_LIST = 4,
        CMD_SUB_SERVER_MODE = 5,
        CMD_SUB_NVR = 6,
        CMD_SUB_DEVICE = 7,
        CMD_SUB_SITE = 8,
        CMD_SUB_LAYOUT = 9,
        CMD_SUB_USERGROUP = 10,
        CMD_SUB_USER = 11,
        CMD_SUB_SCHEDULE = 12,
        CMD_SUB_HOLIDAY = 13,
        CMD_SUB_EMAIL = 14,
        CMD_SUB_BACKUP_SCHEDULE = 15,
        CMD_SUB_NVR_REGISTER = 16,
        CMD_SUB_NVR_DISK_ALLOC = 17,
        CMD_SUB_NVR_RECORD = 18,
        CMD_SUB_NVR_NETWORK = 19,
        CMD_SUB_NVR_DDNS = 20,
        CMD_SUB_DEVICE_REGISTER = 21,
        CMD_SUB_CAMERA = 22,
        CMD_SUB_CAMERA_AV = 23,    // same with Option
        CMD_SUB_CAMERA_REC_EVENT = 24,    // same with Option
        CMD_SUB_CAMERA_SCHEDULE = 25,    // same with Option
        CMD_SUB_CAMERA_EVENT = 26,    // same with Option
        CMD_SUB_CAMERA_RECORD = 27,    // same with Option
        CMD_SUB_CAMERA_DISK = 28,    // same with Option
        CMD_SUB_CAMERA_ACTIVATE = 29,
        CMD_SUB_ALARM_OUT_ACTIVATE = 30,
        CMD_SUB_EVENT_SOUND = 31,
        CMD_SUB_EVENT_SOUND_FILE = 32,
        /// <summary>
        /// These three have the consecutive values 33, 34 and 35.
        /// </summary>
        CMD_SUB_SYSTEM_INFORMATION_START = 33,
        CMD_SUB_SYSTEM_INFORMATION = 34,
        CMD_SUB_SYSTEM_INFORMATION_END = 35,
        CMD_SUB_SYSTEM_SETTING = 36,
        CMD_SUB_SYSTEM_RAID = 37,
        CMD_SUB_SYSTEM_UPS = 38,
        CMD_SUB_SYSTEM_LOG = 39,
        CMD_SUB_BACKUP_REMOTE = 40,
        CMD_SUB_SYSTEM_IPFILTER = 41,
    }

    /// <summary>
    /// Values run from 0 to 47 with no gaps; CMD_NONE is 0 and so is the default. The same numbers
    /// mean different things in VNPE_SUB_COMMAND_ID_REF: 4 is CMD_OBJECT_LIST here but
    /// CMD_SUB_ALL_OBJ_LIST there. A raw number has meaning only together with the enum it is read
    /// as.
    /// </summary>
    public enum VNPE_COMMAND_ID_REF
    {
        CMD_NONE = 0,
        CMD_LOGIN = 1,
        CMD_LOGOUT = 2,
        CMD_GET_CAPACITY = 3,
        CMD_OBJECT_LIST = 4,
        CMD_GET_OBJECT = 5,
        CMD_ADD_OBJECT = 6,
        CMD_DELETE_OBJECT = 7,
        CMD_UPDATE_OBJECT = 8,
        CMD_EXOBJECT_LIST = 9,
        CMD_DATA_SEARCH = 10,
        CMD_MEDIA_INFO = 11,
        CMD_MEDIA_REQUEST = 12,
        CMD_MEDIA_TALK_CONTROL = 13,
        CMD_MEDIA_CONTROL = 14,
        CMD_DEVICE_EVENT = 15,
        CMD_MENU = 16,
        CMD_PTZ = 17,
        CMD_PTZ_PWR = 18,
        CMD_PRESET = 19,
        CMD_AUTOPAN = 20,
        CMD_SCAN = 21,
        CMD_PATTERN = 22,
        CMD_OSD_TEXT = 23,
        CMD_OSD_IMAGE = 24,
        CMD_HTTP_DOWNLOAD = 25,
        CMD_GET_OBJECT_INFO = 26,
        CMD_MEDIA_LINK = 27,
        CMD_RECORD = 28,
        CMD_ALARM_OUT_CONTROL = 29,
        CMD_AUTO_SCAN = 30,
        CMD_IP_INSTALL = 31,
        CMD_CONFIG_IMPORT = 32,
        CMD_CONFIG_EXPORT = 33,
        CMD_SW_UPGRADE = 34,
        CMD_SYSTEM_INIT = 35,
        CMD_LOG_SEARCH = 36,
        CMD_BACKUP_CALCULATE = 37,
        CMD_BACKUP_MANUAL = 38,
        CMD_GET_INTERNET_TIME = 39,
        CMD_SYSTEM_SHUT_DOWN = 40,
        CMD_DELETE_RECORD_DATA = 41,
        CMD_BACKUP_FTP_TEST = 42,
        CMD_DDNS_TEST = 43,
        CMD_BACKUP_CANCEL = 44,
        CMD_AUTO_DISK_DIST = 45,
        CMD_DEVICE_CONNECT = 46,
        CMD_SERVICE_RESTART = 47,

    }

    /// <summary>
    /// Values run from 0 to 16. This numbering is separate from VNPE_EVENT_TYPE_REF: 0 is
    /// EVENT_DEVICE_EVENT here but EVENT_MOTION there, and 7 is EVENT_OBJECT_ADD here but
    /// EVENT_ADD_OBJECT there.
    /// </summary>
    public enum VNPE_EVENT_ID_REF
    {
        EVENT_DEVICE_EVENT = 0,
        EVENT_OBJECT_LIST = 1,
        EVENT_MEDIA_STATUS = 2,
        EVENT_DEVICE_CONNECT = 3,
        EVENT_DEVICE_DISCONNECT = 4,
        EVENT_OBJECT_STATUS = 5,
        EVENT_MEDIA_EVENT = 6,
        EVENT_OBJECT_ADD = 7,
        EVENT_OBJECT_UPDATE = 8,
        EVENT_OBJECT_DELETE = 9,
        EVENT_NVR_AUTOSCAN = 10,
        EVENT_DEVICE_AUTOSCAN = 11,
        EVENT_DEVICE_IPINSTALL = 12,
        EVENT_LOG = 13,
        EVENT_MEDIA_INFO = 14,
        EVENT_DISK_FULL = 15,
        EVENT_DISK_FAIL = 16
    }

    /// <summary>
    /// Written in hex but gap-free from 0 to 14. EVENT_MOTION is 0, so an unset field of this type
    /// reads as EVENT_MOTION.
    /// </summary>
    public enum VNPE_EVENT_TYPE_REF
    {
        EVENT_MOTION = 0x00000000,
        EVENT_VIDEO_LOSS = 0x00000001,
        EVENT_ALARM = 0x00000002,
        EVENT_ALARM_OUT = 0x00000003,
        EVENT_CODEC_CHANGE = 0x00000004,
        EVENT_VIDEO_LOSS_END = 0x00000005,
        EVENT_SYSTEM_LOG = 0x00000006,
        EVENT_ADD_OBJECT = 0x00000007,
        EVENT_DELETE_OBJECT = 0x00000008,
        EVENT_UPDATE_OBJECT = 0x00000009,
        EVENT_MEDIA_ON = 0x0000000A,
        EVENT_MEDIA_OFF = 0x0000000B,
        EVENT_MEDIA_CLOSE = 0x0000000C,
        EVENT_MEDIA_PLAY = 0x0000000D,
        EVENT_MEDIA_PAUSE = 0x0000000E
    }

    /// <summary>
    /// Grouped by high hex digits: 0x0–0x2, then blocks in 0x2xx, 0x3xx, 0x4xx, 0x5xx, 0x10xx,
    /// 0x11xx and 0x12xx, with unused numbers between the blocks. RES_NOERR is 0, so a
    /// default-valued code reads as no error; every other member is nonzero.
    /// </summary>
    public enum VNPE_RESPONSE_CODE_REF
    {
        RES_NOERR                             = 0x00000000,
        RES_WAITING_RESPONSE                  = 0x00000001,
        RES_NO_OBJECT                         = 0x00000002,
        
        RES_DISCONNECTED                      = 0x00000200,
        RES_NOTCONNECT                        = 0x00000201,
        RES_NVR_NOTCONNECT                    = 0x00000202,
        RES_NETWORK                           = 0x00000203,
    
        // Network & Transfer Error    
        RES_SEND_PACKET                       = 0x00000300,
        RES_RECV_PACKET                       = 0x00000301,
    
        // Protocol Syntax Error
        RES_INVALID_HEADER                    = 0x00000302,
        RES_INVALID_DATA                      = 0x00000303,
        RES_INVALID_PARAMETER                 = 0x00000304,
        RES_INVALID_RESPONSE                  = 0x00000305,
        RES_INVALID_REQUEST                   = 0x00000306,
        /// <summary>
        /// Listed among the 0x30x codes, but its value 0x408 falls in the 0x4xx block, between
        /// RES_MAC_CONFLICTED (0x407) and RES_NO_HEARTBEAT (0x409). That is why that block skips
        /// 0x408.
        /// </summary>
        RES_INVALID_MAC                       = 0x00000408,
    
        // Protocol Server-Client Commands & Interactions Result
        RES_NO_RESPONSE                       = 0x00000400,
        RES_PEND_REQUEST                      = 0x00000401,
    
        RES_ADDRESS                           = 0x00000402,          
        RES_MAC_ADDRESS                       = 0x00000403,          
        RES_LOGOUT_BY_ADMIN                   = 0x00000404,          
        RES_AUTHORITY                         = 0x00000405,          
        RES_ADDRESS_CONFLICTED                = 0x00000406,
        RES_MAC_CONFLICTED                    = 0x00000407,
        RES_NO_HEARTBEAT                      = 0x00000409,
        RES_UPLOAD_FILESIZE                   = 0x0000040A,
        RES_UPLOAD_DEVICE_FAIL                = 0x0000040B,
        RES_UPLOAD_ING                        = 0x0000040C,

        /// <summary>
        /// From here the 0x5xx block runs from 0x500 to 0x527 with no gaps, across all the
        /// sub-groups below.
        /// </summary>
        RES_MEDIA_USER_FULL                   = 0x00000500,
        RES_MEDIA_AUTHORITY                   = 0x00000501,
        RES_MEDIA_LIMIT_FULL                  = 0x00000502,
        RES_DEVICE_NOT_SUPPORTED              = 0x00000503,

        RES_DB_ERROR                          = 0x00000504,
        RES_SEND_EVENT                        = 0x00000505,

        //File Related
        RES_FILEOPEN                          = 0x00000506,
        RES_INVALID_FILE                      = 0x00000507,
        RES_INVALID_VERSION                   = 0x00000508,
        RES_UPLOAD                            = 0x00000509,
        RES_IMPORT                            = 0x0000050a,
        RES_EXPORT                            = 0x0000050b,
        RES_NO_OLDEST_FILE                    = 0x0000050c,
        RES_DISK_FULL                         = 0x0000050d,
        RES_CREATE_DIRECTORY                  = 0x0000050e,
        RES_CREATE_FILE                       = 0x0000050f,
        RES_BEYOND_FILE_START                 = 0x00000510,
        RES_BEYOND_FILE_END                   = 0x00000511,
        RES_FILE_ERROR                        = 0x00000512,
        RES_NO_FILE_END                       = 0x00000513,
        
        /// <summary>
        /// RES_TRUE and RES_FALSE are ordinary nonzero codes (0x514, 0x515). A test against 0
        /// matches neither; it matches RES_NOERR only.
        /// </summary>
        RES_TRUE                              = 0x00000514,
        RES_FALSE                             = 0x00000515,
        RES_NO_FILE                           = 0x00000516,
        RES_FILE_NOT_FOUND                    = 0x00000517,

        RES_PTZ_NOT_SUPPORTED                 = 0x00000518,
        RES_PTZ_ACCESS_CONFLICTED             = 0x00000519,
        /// <summary>
        /// A separate code, 0x51a, one above RES_PTZ_ACCESS_CONFLICTED (0x519).
        /// </summary>
        RES_PTZ_ACCESS_CONFLICTED2             = 0x0000051a,
        
        RES_SYSTEM                            = 0x0000051b,

        RES_LICENSE_ACTIVATION_SYSTEM         = 0x0000051c,
        RES_LICENSE_ACTIVATION_EXPIRED        = 0x0000051d,
        RES_LICENSE_ACTIVATION_INVALID        = 0x0000051e,

        RES_OBJECT_LIST_FAILED                = 0x0000051f,

        RES_INSERT_STORAGE_FAILED             = 0x00000520,       
        RES_INSERT_DEVICE_FAILED              = 0x00000521,
        RES_MEDIA_OPEN_FAILED                 = 0x00000522,
        RES_MEDIA_CLOSE_FAILED                = 0x00000523,
        RES_REMOVE_STORAGE_FAILED             = 0x00000524,
        RES_REMOVE_DEVICE_FAILED              = 0x00000525,
        RES_DISCONNECT_STORAGE_SERVER_FAILED  = 0x00000526,
        RES_DISCONNECT_DEVICE_FAILED          = 0x00000527,
                
        /// <summary>
        /// A gap-free block from 0x1001 to 0x100E.
        /// </summary>
        RES_INVALID_PACKET_LENGTH             = 0x00001001,
        RES_INVALID_CRC_HEADER                = 0x00001002,
        RES_INVALID_CRC_DATA                  = 0x00001003,
        RES_INVALID_FORMAT                    = 0x00001004,
        RES_INVALID_COMMAND                   = 0x00001005,
        
        RES_VERSION_NOT_SUPPORTED             = 0x00001006,

        RES_CONTINUE                          = 0x00001007,
        RES_BAD_REQUEST                       = 0x00001008,
        RES_UNAUTHORIZED                      = 0x00001009,
        RES_NOT_ALLOWED                       = 0x0000100A,
        RES_RESPONSE_TIMEOUT                  = 0x0000100B,
        RES_INVALID_RANGE                     = 0x0000100C,
        RES_INTERNAL_SERVER_ERROR             = 0x0000100D,
        RES_SERVICE_UNAVAILABLE               = 0x0000100E,

        // LoginDlg Response Error type
        RES_LOGIN_FULL                        = 0x00001103,
        RES_LOGIN_INVAILID_PASSWORD           = 0x00001102,
        RES_LOGIN_INVAILID_ID                 = 0x00001101,
        RES_LOGOUT_INVAILID_ID                = 0x00001111,
        RES_LOGOUT_INVAILID_PASSWORD          = 0x00001112,
        RES_LOGOUT_NOT_EXIST                  = 0x00001113,

        RES_LOGIN_CONFLICT                    = 0x00001104,
        RES_LOGIN_NEW_SESSION                 = 0x00001105,
        RES_LOGIN_IPFILTER                    = 0x00001106,
        
        /// <summary>
        /// Only 0x1151 and 0x1152 are used in this part of the 0x11xx range.
        /// </summary>
        RES_UNSUPPORTED_MEDIA_TYPE            = 0x00001151,
        RES_NOT_ENOUGH_BANDWIDTH              = 0x00001152,

        /// <summary>
        /// A gap-free run of 19 codes, from 0x1201 to 0x1213.
        /// </summary>
        RES_UNKNOWN                           = 0x00001201, // 알수 없는 오류가 발생한 경우
        RES_REQUEST_VLOSS                     = 0x00001202, // 영상 손실 상태를 요청한 경우
        RES_FILE_TRANSFERRING                 = 0x00001203, // 파일을 업로드 중인 경우
        RES_DISK_FORMATTING                   = 0x00001204, // 디스크를 포맷 중인 경우
        RES_BANNED                            = 0x00001205, // 시스템 보호 상태인 경우
        RES_DEVICE_FULL                       = 0x00001206, // 동시 접근 가능한 카메라 사용자가 제한된 경우
        RES_CONNECT_DENIED                    = 0x00001207, // 연결이 거부된 경우
        RES_BACKUP_FAIL                       = 0x00001208, // 백업에 실패가 발생한 경우
        RES_USER_CANCEL                       = 0x00001209, // 작업 도중 사용자에 의해 취소가 된 경우 
        RES_CANCEL_DENIED                     = 0x0000120A, // 작업을 취소할 수 없는 경우
        RES_BACKUP_NOT_ENOUGH_SPACE           = 0x0000120B, // 백업 공간이 부족한 경우
        RES_USER_GROUP_FULL                   = 0x0000120C, // 사용자 그룹이 최대값을 초과한 경우
        RES_USER_FULL                         = 0x0000120D, // 사용자가 최대값을 초과한 경우
        RES_CONFLICT_NAME                     = 0x0000120E, // 이름이 이미 존재하는 경우
        RES_MINIMUM_REC_TIME                  = 0x0000120F, // 최소 녹화 시간 범위 이내로 변경 불가
        RES_DUPLICATE_OBJECT                  = 0x00001210, // 객체가 이미 존재하는 경우
        RES_LOGIN_PERMISSION_FAIL             = 0x00001211, // 로그인 권한이 없는 경우
        RES_LOGIN_COM_VERSION_FAIL            = 0x00001212, // Compoonet(*.Dll) 버전이 잘 맞지 않는 경우
        RES_REC_START_NO_DISK                 = 0x00001213, // 녹화 시작 시 디스크 없으면 오류메세지 보냄
    }

    /// <summary>
    /// Starts at 1, so the default value 0 has no name.
    /// </summary>
    public enum VNPE_SEARCH_SUBCMD_REF
    {
        CALENDAR_SEARCH = 1,
        DAYTIME_SEARCH = 2,
        EVENT_SEARCH = 3,
        MOTION_SEARCH = 4
    }

    /// <summary>
    /// Named values cover 0x00–0x12 and 0x20–0x3B. 0x13–0x1F are unused, and a cast from those
    /// numbers gives an unnamed value.
    /// </summary>
    public enum VNPE_DEVICE_TYPE_REF
    {
        VNP_OTYPE_NONE                    = 0x00000000, // 공통 정의 0~15 : NONE, ROOT, ALL, UOBJ
        VNP_OTYPE_DVR                     = 0x00000001, // 공통 정의
        VNP_OTYPE_ENCODER                 = 0x00000002, // 공통 정의
        VNP_OTYPE_IPDOME                  = 0x00000003, // 공통 정의
        VNP_OTYPE_CAMERA                  = 0x00000004, // 공통 정의
        VNP_OTYPE_ALARM_IN                = 0x00000005, // 공통 정의
        VNP_OTYPE_CHANNEL                 = 0x00000006, // 공통 정의
        VNP_OTYPE_REPLAY                  = 0x00000007, // 공통 정의
        VNP_OTYPE_LAYOUT                  = 0x00000008, // 공통 정의
        VNP_OTYPE_SITE                    = 0x00000009, // 공통 정의
        VNP_OTYPE_SITE_MAP                = 0x0000000A, // 공통 정의
        VNP_OTYPE_LOGICAL                 = 0x0000000B, // 공통 정의
        VNP_OTYPE_PHYSICAL                = 0x0000000C, // 공통 정의
        VNP_OTYPE_SYSTEM                  = 0x0000000D, // 공통 정의
        VNP_OTYPE_DEVICE                  = 0x0000000E, // 공통 정의
        VNP_OTYPE_ROOT                    = 0x0000000F, // 공통 정의
        VNP_OTYPE_ALL                     = 0x00000010, // 공통 정의

        /// <summary>
        /// 0x11 and 0x12 come straight after VNP_OTYPE_ALL (0x10).
        /// </summary>
        VNP_OTYPE_SCHEDULE                = 0x00000011, // Option
        VNP_OTYPE_ALARM_OUT               = 0x00000012, // Option

        /// <summary>
        /// Numbering jumps from 0x12 to 0x20 here.
        /// </summary>
        VNP_OTYPE_NVR                     = 0x00000020, // NVR
        VNP_OTYPE_USER                    = 0x00000021, // NVR
        VNP_OTYPE_USER_GROUP              = 0x00000022,

        VNP_OTYPE_SYSTEM_ROOT             = 0x00000023, // NVR // Setting id의 통합
        VNP_OTYPE_SCHEDULE_ROOT           = 0x00000024, // NVR
        VNP_OTYPE_USERGROUP_ROOT          = 0x00000025, // NVR
        
        VNP_OTYPE_HOLIDAY                 = 0x00000026, // NVR

        VNP_OTYPE_NVR_XNS_INFO            = 0x00000027, // NVR
        VNP_OTYPE_NVR_DISK_INFO           = 0x00000028, // NVR
        VNP_OTYPE_NVR_RECORD_INFO         = 0x00000029, // NVR
        VNP_OTYPE_NVR_NETWORK_INFO        = 0x0000002A, // NVR
        VNP_OTYPE_NVR_DDNS_INFO           = 0x0000002B, // NVR

        VNP_OTYPE_SCHEDULE_LINE           = 0x0000002C, // NVR - Holiday 이외의 day_of_week type
        
        VNP_OTYPE_EMAIL                   = 0x0000002D, // NVR
        VNP_OTYPE_EMAIL_RECEIVER          = 0x0000002E, // NVR
        VNP_OTYPE_EMAIL_CC                = 0x0000002F, // NVR
        VNP_OTYPE_EMAIL_CAMERA            = 0x00000030, // NVR - email camera에서 이전 버전과의 호환성을 위해 email에 rec_enable, rec_interval, img_size 정보 포함

        VNP_OTYPE_BACKUP_SCHEDULE         = 0x00000031, // Option, NVR
        VNP_OTYPE_CAMERA_ALARM            = 0x00000032, // Option
        VNP_OTYPE_EMAIL_CAMERA_ALARM      = 0x00000033, // Option

        VNP_OTYPE_EVENT_SOUND             = 0x00000034, // Option
        VNP_OTYPE_EVENT_SOUND_FILE        = 0x00000035, // Option

        VNP_OTYPE_SYSTEM_SETTING          = 0x00000036, // Option
        VNP_OTYPE_BACKUP_REMOTE           = 0x00000037, // Option
        VNP_OTYPE_SYSTEM_IPFILTER         = 0x00000038, // Option

        /// <summary>
        /// The last three values run consecutively, 0x39 to 0x3B.
        /// </summary>
        VNP_OTYPE_NVR_ROOT                = 0x00000039, // Streaming 시스템 정보
        VNP_OTYPE_REG_DEVICE_SP           = 0x0000003A, // SIP Server에 등록된 DEVICE 정보 (SM -> SIP 서버에 등록된 디바이스 점검)
        VNP_OTYPE_REG_VENDOR              = 0x0000003B, // 지원하는 제조사 목록트리
    }

    /// <summary>
    /// Starts at 1, so default(VNPE_PROTOCOL_TYPE_REF) is 0 and names no protocol. The semicolon
    /// after the closing brace is allowed and has no effect.
    /// </summary>
    public enum VNPE_PROTOCOL_TYPE_REF
    {
	    PROTOCOL_TCP			= 1,
	    PROTOCOL_UDP			= 2,
	    PROTOCOL_MULTICAST		= 3
    };
}
