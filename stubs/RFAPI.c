/* Stand-in for the RF500 proximity reader's driver RFAPI.dll (see README): no device, but one
 * simulated blank Mifare 1K card kept in memory (mifare.h) on which every call does its work.
 * A read or write needs the card requested, selected and its sector authenticated with the key
 * loaded before; a wrong key is refused and drops the card back to idle. The digit display and
 * the beeper print what they would show. Returns 0 on success, 1 on failure. */
#define CARD_SERIAL 0x5A3C9E01u
#include "mifare.h"

/* the reader: the card's state (0 idle, 1 halted, 2 ready, 3 selected), the sector last
 * authenticated, and the keys loaded for each sector, [0] key A and [1] key B */
static struct reader {
    int state, sector;
    unsigned char keys[16][2][6];
} reader = { 0, -1 };

void *rf_init(short port, int baud)
{
    reader.state = 0;
    return port > 0 ? &reader : (void *)-1;
}

short rf_get_status(void *icdev, unsigned char *_Status)
{
    strcpy((char *)_Status, "RF500 stand-in");
    return 0;
}

short rf_exit(void *icdev)
{
    return 0;
}

short rf_halt(void *icdev)
{
    reader.state = 1;
    return 0;
}

/* mode 0 wakes idle cards only, 1 halted ones too */
short rf_request(void *icdev, unsigned char _Mode, unsigned short *TagType)
{
    if (reader.state == 1 && _Mode == 0)
        return 1;
    TagType[0] = 0x0004;
    reader.state = 2;
    reader.sector = -1;
    return 0;
}

short rf_anticoll(void *icdev, unsigned char _Bcnt, unsigned int *_Snr)
{
    if (reader.state < 2)
        return 1;
    _Snr[0] = card_serial;
    return 0;
}

short rf_select(void *icdev, unsigned int _Snr, unsigned char *_Size)
{
    if (reader.state < 2 || _Snr != card_serial)
        return 1;
    _Size[0] = 0x08;
    reader.state = 3;
    return 0;
}

short rf_load_key(void *icdev, unsigned char _Mode, unsigned char _SecNr, unsigned char *_NKey)
{
    if (_SecNr >= 16)
        return 1;
    memcpy(reader.keys[_SecNr][_Mode ? 1 : 0], _NKey, 6);
    return 0;
}

short rf_authentication(void *icdev, unsigned char _Mode, unsigned char _SecNr)
{
    if (reader.state != 3 || _SecNr >= 16)
        return 1;
    if (!key_ok(_SecNr, _Mode, reader.keys[_SecNr][_Mode ? 1 : 0])) {
        reader.state = 0;
        return 1;
    }
    reader.sector = _SecNr;
    return 0;
}

/* block 0, the manufacturer's, cannot be written */
short rf_write(void *icdev, unsigned char _Adr, unsigned char *_Data)
{
    if (reader.state != 3 || _Adr >= 64 || _Adr / 4 != reader.sector || _Adr == 0)
        return 1;
    memcpy(card[_Adr], _Data, 16);
    return 0;
}

short rf_read(void *icdev, unsigned char _Adr, unsigned char *_Data)
{
    if (reader.state != 3 || _Adr >= 64 || _Adr / 4 != reader.sector)
        return 1;
    memcpy(_Data, card[_Adr], 16);
    return 0;
}

short rf_disp_mode(void *icdev, unsigned char mode)
{
    return 0;
}

short rf_ctl_mode(void *icdev, unsigned char mode)
{
    return 0;
}

short rf_disp8(void *icdev, short disp_len, unsigned char *disp_str)
{
    SHOW("RF500 display: %.*s", disp_len, disp_str);
    return 0;
}

short rf_beep(void *icdev, unsigned short _Msec)
{
    SHOW("RF500 beep: %u ms", _Msec);
    return 0;
}

/* the serial number of the card on the reader, at most lenth bytes */
short rf_srd_snr(void *icdev, short lenth, unsigned char *rec_buffer)
{
    memcpy(rec_buffer, &card_serial, lenth < 4 ? lenth : 4);
    return 0;
}
