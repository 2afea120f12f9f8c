/* Stand-in for the YLE980 IC card reader's driver YLE980_API.dll (see README), with the calls
 * that ICCard makes: no device, but one simulated blank SLE4442 card kept in memory. 256 bytes of
 * main memory, the first 32 write-protected; writing needs the PSC (factory FF FF FF) checked
 * since the reader was opened, and each wrong PSC costs one of the 3 tries the card allows. The
 * LCD prints what it would show. Returns 0 on success, 1 on failure. */
#include <stdio.h>
#include <string.h>

static unsigned char memory[256];
static const unsigned char psc[3] = { 0xFF, 0xFF, 0xFF };
static int tries = 3, opened, unlocked;
static char icc_type;

int YLE980_Open(int InComPort)
{
    opened = InComPort > 0;
    unlocked = 0;
    return opened ? 0 : 1;
}

int YLE980_Close(void)
{
    opened = unlocked = 0;
    return 0;
}

int Set_ICC_Type(char InType)
{
    icc_type = InType;
    return opened ? 0 : 1;
}

/* the SLE4442 calls need the reader open with card type 'B' */
static int sle4442(void)
{
    return opened && icc_type == 'B';
}

int SLE4442_Check_PSC(unsigned char *InPSC)
{
    if (!sle4442() || tries == 0)
        return 1;
    unlocked = memcmp(InPSC, psc, 3) == 0;
    tries = unlocked ? 3 : tries - 1;
    return unlocked ? 0 : 1;
}

/* reads from InAddr to the end of the memory */
int SLE4442_Read_Data(int InAddr, unsigned char *RcData, int *RcLen)
{
    if (!sle4442() || InAddr < 0 || InAddr >= 256)
        return 1;
    RcLen[0] = 256 - InAddr;
    memcpy(RcData, memory + InAddr, RcLen[0]);
    return 0;
}

int SLE4442_Write_Data(int InAddr, unsigned char *InData, int InLen)
{
    if (!sle4442() || !unlocked || InAddr < 32 || InLen < 0 || InAddr + InLen > 256)
        return 1;
    memcpy(memory + InAddr, InData, InLen);
    return 0;
}

void Clear_LCD(int InRow)
{
    printf("YLE980 LCD row %d:\n", InRow);
    fflush(stdout);
}

void Display_LCD_EnString(unsigned char *InStr, int InLen, int InRow)
{
    printf("YLE980 LCD row %d: %.*s\n", InRow, InLen, InStr);
    fflush(stdout);
}
