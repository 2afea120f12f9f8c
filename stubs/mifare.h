/* Part of the card-reader stand-ins RFAPI.c and function.c (see README): the simulated blank
 * Mifare Classic 1K card that lies on the reader. 16 sectors of 4 blocks of 16 bytes; block 0 holds
 * the card serial number, the last block of each sector its trailer: key A (bytes 0-5), access
 * bits, key B (bytes 10-15), both keys the factory key FF FF FF FF FF FF. Writing a trailer changes
 * that sector's keys, as on a real card. */
#include <stdio.h>
#include <string.h>

static unsigned char card[64][16];
static const unsigned int card_serial = CARD_SERIAL;

static void __attribute__((constructor)) card_blank(void)
{
    static const unsigned char trailer[16] = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69,
                                               0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
    int sector;
    memcpy(card[0], &card_serial, 4);
    card[0][4] = card[0][0] ^ card[0][1] ^ card[0][2] ^ card[0][3];
    for (sector = 0; sector < 16; sector++)
        memcpy(card[sector * 4 + 3], trailer, 16);
}

/* mode 0 checks key A, any other mode key B */
static int key_ok(int sector, int mode, const unsigned char *key)
{
    return memcmp(card[sector * 4 + 3] + (mode ? 10 : 0), key, 6) == 0;
}

/* what a display, LED or buzzer would show, printed at once for a person watching the service */
#define SHOW(...) (printf(__VA_ARGS__), putchar('\n'), fflush(stdout))
