/*
 * Stand-in for umf.dll, the SDK of the 莱卡 (LKRF) Mifare member-card reader used by
 * OBTEDEX.Equipment.RFCard.LKRF. Exports only the functions that code calls; the card is the
 * file rfcard.txt in the device folder (see device.h).
 */
#include "device.h"
#include <stdint.h>

static int g_key_sector = -1, g_auth_sector = -1;
static unsigned char g_key[6];

/* 初始化通讯设备: returns the device handle */
int fw_init(short port, int baud)
{
    g_key_sector = g_auth_sector = -1;
    return port > 0 ? port : 1;
}

int fw_exit(int icdev)
{
    g_key_sector = g_auth_sector = -1;
    return 0;
}

/* 寻卡: 0 and the card serial (from block 0) when a card lies on the reader */
int fw_card(int icdev, unsigned char mode, uint64_t *snr)
{
    unsigned char blocks[64][16];
    if (rf_load(blocks) != 0) return 1;
    snr[0] = blocks[0][0] | blocks[0][1] << 8 | blocks[0][2] << 16 | (uint64_t)blocks[0][3] << 24;
    return 0;
}

/* 装载密码 */
short fw_load_key(int icdev, int mode, int secnr, const unsigned char *key)
{
    if (secnr < 0 || secnr > 15) return 1;
    memcpy(g_key, key, 6);
    g_key_sector = secnr;
    return 0;
}

/* 校验密码: the loaded key must be the sector's key A (mode 0) or key B (mode 4) */
short fw_authentication(int icdev, int mode, int secnr)
{
    unsigned char blocks[64][16];
    g_auth_sector = -1;
    if (rf_load(blocks) != 0 || secnr != g_key_sector) return 1;
    if (!rf_key_ok(blocks, secnr, mode == 4, g_key)) return 2;
    g_auth_sector = secnr;
    return 0;
}

/* 读块: 32 hex digits; the block's sector must be authenticated */
short fw_read_hex(int icdev, int adr, char *data)
{
    unsigned char blocks[64][16];
    int i;
    if (adr < 0 || adr > 63 || adr / 4 != g_auth_sector || rf_load(blocks) != 0) return 1;
    for (i = 0; i < 16; i++) sprintf(data + 2 * i, "%02X", blocks[adr][i]);
    return 0;
}

/* 写块: 32 hex digits; block 0 (manufacturer block) is read-only */
short fw_write_hex(int icdev, int adr, const char *data)
{
    unsigned char blocks[64][16];
    if (adr <= 0 || adr > 63 || adr / 4 != g_auth_sector || rf_load(blocks) != 0) return 1;
    if (strlen(data) < 32 || hex_to_block(data, blocks[adr]) != 0) return 2;
    return rf_save(blocks) == 0 ? 0 : 3;
}

int fw_beep(int icdev, unsigned int msec)
{
    return 0;
}
