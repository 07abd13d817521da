/*
 * Stand-in for the USB host board's native DLL, Dll\ML4062MCB.dll.
 *
 * The board is a device these machines lack. This plain stand-in exports the entry points that
 * src/Wrapper.cs declares, with the same signatures, so the program's own Wrapper runs without
 * the device. The build compiles it with gcc into libML4062MCB.so on Linux only (on Windows the
 * real DLL is used), and src/App.config maps the DLL name to it for Mono.
 *
 * It behaves as boards with one QSFP-DD module each. ML4062MCB_DEVICES sets the number of boards
 * (1 when unset, at most MAX_BOARDS). Each board keeps its own state:
 * - the module answers I2C at 0xA0 only. A one-byte write sets the register pointer, a longer
 *   write stores bytes from it, and a read returns bytes from it; bytes 0 to 127 are lower memory
 *   and bytes 128 to 255 come from the page that byte 127 selects (256 pages of 128 bytes). The
 *   memory starts blank and keeps what is written;
 * - ports, PE registers, EEPROM and the power, fan, PWM and noise settings store what is written;
 *   port 1 is the status port, whose bit 0 (ModPrsL) is low while the module is in the cage;
 * - the module supply starts at 3.3 V; the current, temperature and ADC readings follow from it.
 * Every call but GetDeviceCount, OpenUSBPort and CloseUSBPort fails on a closed or missing board.
 */
#include <stdlib.h>
#include <string.h>

#define MPUSB_FAIL 0
#define MPUSB_SUCCES 1
#define MAX_BOARDS 16
#define MODULE_ADDRESS 0xA0
#define PAGE_SELECT 127
#define STATUS_PORT 1
#define MOD_PRS_L 0x01
#define FW_REVISION 3
#define VCC_START 3.3f

struct board
{
    int open;
    unsigned char deviceID;
    unsigned char ports[256];
    unsigned char pe[256];
    unsigned char eeprom[256][256];
    unsigned char power;
    unsigned char fan;
    unsigned char pwm[256];
    unsigned char noiseAmplitude;
    int noiseFrequency;
    float vcc;
    unsigned char pointer;
    unsigned char lower[128];
    unsigned char pages[256][128];
};

static struct board boards[MAX_BOARDS];
static int counted = -1;

/* The number of boards, read once from ML4062MCB_DEVICES; every board starts closed and blank. */
static int board_count(void)
{
    if (counted < 0)
    {
        const char *setting = getenv("ML4062MCB_DEVICES");
        int i;
        counted = setting != NULL && *setting != '\0' ? atoi(setting) : 1;
        if (counted < 0)
            counted = 0;
        if (counted > MAX_BOARDS)
            counted = MAX_BOARDS;
        for (i = 0; i < counted; i++)
            boards[i].vcc = VCC_START;
    }
    return counted;
}

/* The board of an instance, or NULL when it is missing or (when mustBeOpen) closed. */
static struct board *find(int instance, int mustBeOpen)
{
    if (instance < 0 || instance >= board_count())
        return NULL;
    if (mustBeOpen && !boards[instance].open)
        return NULL;
    return &boards[instance];
}

/* A module byte at the register pointer, which then moves on (the 8-bit counter wraps). */
static unsigned char *module_byte(struct board *b)
{
    unsigned char reg = b->pointer++;
    if (reg < 128)
        return &b->lower[reg];
    return &b->pages[b->lower[PAGE_SELECT]][reg - 128];
}

/* The module's draw and the board's temperature follow from the supply and the power mode. */
static double module_current(struct board *b)
{
    return b->vcc * (0.05 + 0.05 * b->power);
}

static double board_temperature(struct board *b)
{
    double rise = 4.0 * b->vcc * module_current(b);
    return 25.0 + (b->fan ? rise / 2.0 : rise);
}

unsigned int GetDeviceCount(void)
{
    return (unsigned int)board_count();
}

int OpenUSBPort(unsigned short instance)
{
    struct board *b = find(instance, 0);
    if (b == NULL)
        return MPUSB_FAIL;
    b->open = 1;
    return MPUSB_SUCCES;
}

/* Returns a BOOL, as Wrapper's bool import expects: true once the board is closed. */
int CloseUSBPort(unsigned short instance)
{
    struct board *b = find(instance, 0);
    if (b == NULL)
        return 0;
    b->open = 0;
    return 1;
}

void About(void)
{
}

/* Fills 25 bytes: device ID, firmware revision and the build's "yyyy-mm-dd hh:mm:ss". */
int Ping(unsigned short instance, unsigned char *inBuff)
{
    static const char months[] = "JanFebMarAprMayJunJulAugSepOctNovDec";
    const char *date = __DATE__; /* "Mmm dd yyyy" */
    char month[4] = { date[0], date[1], date[2], '\0' };
    int m = (int)(strstr(months, month) - months) / 3 + 1;
    struct board *b = find(instance, 1);
    if (b == NULL || inBuff == NULL)
        return MPUSB_FAIL;
    memset(inBuff, 0, 25);
    inBuff[0] = b->deviceID;
    inBuff[1] = FW_REVISION;
    memcpy(inBuff + 2, date + 7, 4);
    inBuff[6] = '-';
    inBuff[7] = (unsigned char)('0' + m / 10);
    inBuff[8] = (unsigned char)('0' + m % 10);
    inBuff[9] = '-';
    inBuff[10] = date[4] == ' ' ? '0' : date[4];
    inBuff[11] = date[5];
    inBuff[12] = ' ';
    memcpy(inBuff + 13, __TIME__, 8);
    return MPUSB_SUCCES;
}

int Reset_MCU(unsigned short instance)
{
    return find(instance, 1) != NULL ? MPUSB_SUCCES : MPUSB_FAIL;
}

int Reset_MCU_Boot(unsigned short instance)
{
    return find(instance, 1) != NULL ? MPUSB_SUCCES : MPUSB_FAIL;
}

int SetDeviceID(unsigned short instance, unsigned char id)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->deviceID = id;
    return MPUSB_SUCCES;
}

int SetPort(unsigned short instance, unsigned char port, unsigned char value)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->ports[port] = value;
    return MPUSB_SUCCES;
}

/* The status port shows ModPrsL low: the module is always in the cage. */
int GetPort(unsigned short instance, unsigned char port, unsigned char *value)
{
    struct board *b = find(instance, 1);
    if (b == NULL || value == NULL)
        return MPUSB_FAIL;
    *value = b->ports[port];
    if (port == STATUS_PORT)
        *value &= (unsigned char)~MOD_PRS_L;
    return MPUSB_SUCCES;
}

int I2C_Write(unsigned short instance, unsigned char slaveAddress, unsigned char *buff,
              unsigned char length, unsigned char start, unsigned char stop)
{
    struct board *b = find(instance, 1);
    int i;
    (void)start;
    (void)stop;
    if (b == NULL || slaveAddress != MODULE_ADDRESS || buff == NULL || length == 0)
        return MPUSB_FAIL;
    b->pointer = buff[0];
    for (i = 1; i < length; i++)
        *module_byte(b) = buff[i];
    return MPUSB_SUCCES;
}

int I2C_Read(unsigned short instance, unsigned char slaveAddress, unsigned char length,
             unsigned char *buff, unsigned char start, unsigned char stop)
{
    struct board *b = find(instance, 1);
    int i;
    (void)start;
    (void)stop;
    if (b == NULL || slaveAddress != MODULE_ADDRESS || buff == NULL || length == 0)
        return MPUSB_FAIL;
    for (i = 0; i < length; i++)
        buff[i] = *module_byte(b);
    return MPUSB_SUCCES;
}

int SetPE(int instance, unsigned char slaveAdd, unsigned char value)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->pe[slaveAdd] = value;
    return MPUSB_SUCCES;
}

int GetPE(int instance, unsigned char slaveAdd, unsigned char *value)
{
    struct board *b = find(instance, 1);
    if (b == NULL || value == NULL)
        return MPUSB_FAIL;
    *value = b->pe[slaveAdd];
    return MPUSB_SUCCES;
}

int EEPROM_Write(int instance, unsigned char block, unsigned char address, unsigned char data)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->eeprom[block][address] = data;
    return MPUSB_SUCCES;
}

int EEPROM_Read(int instance, unsigned char block, unsigned char address, unsigned char *data)
{
    struct board *b = find(instance, 1);
    if (b == NULL || data == NULL)
        return MPUSB_FAIL;
    *data = b->eeprom[block][address];
    return MPUSB_SUCCES;
}

/* An 8-bit conversion of the module supply against a 5 V reference. */
int GetIntADC(int instance, unsigned char channel, unsigned char *value)
{
    struct board *b = find(instance, 1);
    double counts;
    (void)channel;
    if (b == NULL || value == NULL)
        return MPUSB_FAIL;
    counts = b->vcc / 5.0 * 255.0 + 0.5;
    *value = (unsigned char)(counts < 0 ? 0 : counts > 255 ? 255 : counts);
    return MPUSB_SUCCES;
}

int SetPower(int instance, unsigned char rate)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->power = rate;
    return MPUSB_SUCCES;
}

int SetFan_ON_OFF(int instance, unsigned char enable)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->fan = enable;
    return MPUSB_SUCCES;
}

int Set_PWM(int instance, unsigned char channel, unsigned char value)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->pwm[channel] = value;
    return MPUSB_SUCCES;
}

int GetCurrent_sens(int instance, unsigned short address, double *data)
{
    struct board *b = find(instance, 1);
    (void)address;
    if (b == NULL || data == NULL)
        return MPUSB_FAIL;
    *data = module_current(b);
    return MPUSB_SUCCES;
}

/* The four supply rails of the module all read the supply that Set_Module_VCC set. */
static int read_supply(int instance, double *data)
{
    struct board *b = find(instance, 1);
    if (b == NULL || data == NULL)
        return MPUSB_FAIL;
    *data = b->vcc;
    return MPUSB_SUCCES;
}

int Get_VCC(int instance, double *data)
{
    return read_supply(instance, data);
}

int Get_VCC1(int instance, double *data)
{
    return read_supply(instance, data);
}

int Get_VCCTX(int instance, double *data)
{
    return read_supply(instance, data);
}

int Get_VCCRX(int instance, double *data)
{
    return read_supply(instance, data);
}

int Get_temperature(int instance, double *data)
{
    struct board *b = find(instance, 1);
    if (b == NULL || data == NULL)
        return MPUSB_FAIL;
    *data = board_temperature(b);
    return MPUSB_SUCCES;
}

int Set_Module_VCC(int instance, float voltage)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->vcc = voltage;
    return MPUSB_SUCCES;
}

int Set_VCC_noise_amplitude(int instance, unsigned char amplitude)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->noiseAmplitude = amplitude;
    return MPUSB_SUCCES;
}

int Set_VCC_noise_frequency(int instance, int frequency)
{
    struct board *b = find(instance, 1);
    if (b == NULL)
        return MPUSB_FAIL;
    b->noiseFrequency = frequency;
    return MPUSB_SUCCES;
}
