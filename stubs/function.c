/* Stand-in for the RFID reader's driver function.dll (see README): no device, but one simulated
 * card kept in memory on which every call does its work: a blank Mifare 1K card (mifare.h) with
 * value blocks, the pages of an Ultralight card and the blocks of an ISO15693 card; no Type B
 * card lies on the reader. The reader's own serial number is kept for GetSerNum and SetSerNum.
 * LED and buzzer print what they would do. Returns 0 on success, else a status code of those
 * that RFID_Read.FalseReason names: 0x10 parameter out of range, 0x83 no card, 0x84 bad data,
 * 0x8C authentication failed, 0x93 no such block, 0x94 block locked. */
#define CARD_SERIAL 0x1F2E3D4Cu
#include "mifare.h"

static unsigned char reader_serial[4] = { 0x01, 0x00, 0x00, 0x00 };
static int halted;
static const unsigned char ul_uid[7] = { 0x04, 0x5A, 0x3C, 0x9E, 0x01, 0x2B, 0x80 };
static unsigned char ul_page[16][4] = { { 0x04, 0x5A, 0x3C, 0xEA }, { 0x9E, 0x01, 0x2B, 0x80 } };
static const unsigned char iso_uid[8] = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x01, 0x04, 0xE0 };
static unsigned char iso_block[28][4];

/* checks the key of every block from blk_add on */
static int mf_check(unsigned char mode, unsigned char blk_add, unsigned char num_blk, const unsigned char *key)
{
    int block;
    if (num_blk == 0 || blk_add + num_blk > 64)
        return 0x10;
    for (block = blk_add; block < blk_add + num_blk; block++)
        if (!key_ok(block / 4, mode, key))
            return 0x8C;
    return 0;
}

int MF_Read(unsigned char mode, unsigned char blk_add, unsigned char num_blk, unsigned char *snr, unsigned char *buffer)
{
    int status = mf_check(mode, blk_add, num_blk, snr);
    if (status == 0)
        memcpy(buffer, card[blk_add], num_blk * 16);
    return status;
}

int MF_Write(unsigned char mode, unsigned char blk_add, unsigned char num_blk, unsigned char *pCode, unsigned char *buffer)
{
    int status = mf_check(mode, blk_add, num_blk, pCode);
    if (status == 0 && blk_add == 0)
        status = 0x94;
    if (status == 0)
        memcpy(card[blk_add], buffer, num_blk * 16);
    return status;
}

int SetSerNum(unsigned char *pSnr, unsigned char *buffer)
{
    memcpy(reader_serial, pSnr, 4);
    return 0;
}

int GetSerNum(unsigned char *buf)
{
    memcpy(buf, reader_serial, 4);
    return 0;
}

int ControlLED(int fre, int duration, unsigned char *buffer)
{
    SHOW("RFID LED: %d times, %d each", fre, duration);
    return 0;
}

int ControlBuzzer(int fre, int duration, unsigned char *buffer)
{
    SHOW("RFID buzzer: %d times, %d each", fre, duration);
    return 0;
}

/* the value block of a sector is its first block: the value, its inverse and the value again
 * (4 bytes each, little-endian), then the block address, its inverse, the address and its inverse */
static int value_block(unsigned char mode, unsigned char SectNum, const unsigned char *snr, int *value)
{
    unsigned char *block;
    int status = SectNum >= 16 ? 0x10 : mf_check(mode, SectNum * 4, 1, snr);
    if (status != 0 || value == NULL)
        return status;
    block = card[SectNum * 4];
    if (memcmp(block, block + 8, 4) != 0 || (*(unsigned int *)block ^ *(unsigned int *)(block + 4)) != 0xFFFFFFFFu)
        return 0x84;
    memcpy(value, block, 4);
    return 0;
}

static void value_write(unsigned char SectNum, int value)
{
    unsigned char *block = card[SectNum * 4];
    unsigned int inverse = ~(unsigned int)value;
    memcpy(block, &value, 4);
    memcpy(block + 4, &inverse, 4);
    memcpy(block + 8, &value, 4);
    block[12] = block[14] = SectNum * 4;
    block[13] = block[15] = ~(SectNum * 4);
}

int MF_InitValue(unsigned char mode, unsigned char SectNum, unsigned char *snr, unsigned char *value)
{
    int status = SectNum == 0 ? 0x94 : value_block(mode, SectNum, snr, NULL);
    if (status == 0)
        value_write(SectNum, *(int *)value);
    return status;
}

int MF_Dec(unsigned char mode, unsigned char SectNum, unsigned char *snr, unsigned char *value)
{
    int current, status = value_block(mode, SectNum, snr, &current);
    if (status == 0)
        value_write(SectNum, current - *(int *)value);
    return status;
}

int MF_Inc(unsigned char mode, unsigned char SectNum, unsigned char *snr, unsigned char *value)
{
    int current, status = value_block(mode, SectNum, snr, &current);
    if (status == 0)
        value_write(SectNum, current + *(int *)value);
    return status;
}

/* mode 0 answers only a card that is not halted, 1 any card; halt puts the card to sleep after */
int MF_Getsnr(int mode, int halt, unsigned char *snr, unsigned char *value)
{
    if (halted && mode == 0)
        return 0x83;
    memcpy(snr, &card_serial, 4);
    halted = halt != 0;
    return 0;
}

int TYPEB_SFZSNR(unsigned char mode, unsigned char halt, unsigned char *snr, unsigned char *value)
{
    return 0x83;
}

int TypeB_Request(unsigned char *buffer)
{
    return 0x83;
}

int MF_Halt(void)
{
    halted = 1;
    return 0;
}

int UL_Request(unsigned char mode, unsigned char *snr)
{
    if (halted && mode == 0)
        return 0x83;
    memcpy(snr, ul_uid, 7);
    return 0;
}

/* reads four pages from blk_add on */
int UL_HLRead(unsigned char mode, unsigned char blk_add, unsigned char *snr, unsigned char *buffer)
{
    if (blk_add + 4 > 16)
        return 0x10;
    memcpy(snr, ul_uid, 7);
    memcpy(buffer, ul_page[blk_add], 16);
    return 0;
}

/* writes one page; pages 0 to 3 hold the serial number, the lock bytes and the OTP area */
int UL_HLWrite(unsigned char mode, unsigned char blk_add, unsigned char *snr, unsigned char *buffer)
{
    if (blk_add >= 16)
        return 0x10;
    if (blk_add < 4)
        return 0x94;
    memcpy(snr, ul_uid, 7);
    memcpy(ul_page[blk_add], buffer, 4);
    return 0;
}

/* the UID of the card found, and the number of cards found in pBuffer[0] */
int ISO15693_Inventory(unsigned char *CardNumber, unsigned char *pBuffer)
{
    memcpy(CardNumber, iso_uid, 8);
    pBuffer[0] = 1;
    return 0;
}

/* checks the UID and the blocks, 4 bytes each */
static int iso_check(unsigned char blk_add, unsigned char num_blk, const unsigned char *uid)
{
    if (memcmp(uid, iso_uid, 8) != 0)
        return 0x83;
    return num_blk == 0 || blk_add + num_blk > 28 ? 0x93 : 0;
}

int ISO15693_Read(unsigned char flags, unsigned char blk_add, unsigned char num_blk, unsigned char *uid, unsigned char *buffer)
{
    int status = iso_check(blk_add, num_blk, uid);
    if (status == 0)
        memcpy(buffer, iso_block[blk_add], num_blk * 4);
    return status;
}

int ISO15693_Write(unsigned char flags, unsigned char blk_add, unsigned char num_blk, unsigned char *uid, unsigned char *data)
{
    int status = iso_check(blk_add, num_blk, uid);
    if (status == 0)
        memcpy(iso_block[blk_add], data, num_blk * 4);
    return status;
}
