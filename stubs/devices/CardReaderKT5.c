/*
 * Stand-in for CardReaderKT5.dll, the SDK of the 卡尔 KT5 (KRLT) ID-card reader used by
 * OBTEDEX.Equipment.IDCard.KRLT. Exports only the functions that code calls; the card is the file
 * idcard.txt in the device folder (see device.h). Text comes back in the system's ANSI code page,
 * which is UTF-8 here.
 */
#include "device.h"

static int g_open = 0, g_read = 0;
static struct idcard g_card;

int KT_OpenDevice(int port, unsigned char *param)
{
    g_open = 1;
    g_read = 0;
    return 0;
}

int KT_CloseDevice(void)
{
    if (!g_open) return -1;
    g_open = g_read = 0;
    return 0;
}

/* 读卡: keeps the card's fields for KT_GetCardInfo */
int KT_ReadCard(void)
{
    if (!g_open) return -1;
    g_read = id_load(&g_card) == 0;
    return g_read ? 0 : -4;
}

/* 0 姓名 1 性别 2 民族 3 出生 4 住址 5 身份证号 6 签发机关 7 有效期起 8 有效期止 */
int KT_GetCardInfo(int index, char *buffer, int maxLen)
{
    const char *v;
    if (maxLen > 0) memset(buffer, 0, maxLen);
    if (!g_read) return -1;
    switch (index) {
    case 0: v = g_card.name; break;
    case 1: v = id_sex_desc(g_card.sex); break;
    case 2: v = id_nation_desc(g_card.nation); break;
    case 3: v = g_card.birth; break;
    case 4: v = g_card.address; break;
    case 5: v = g_card.id; break;
    case 6: v = g_card.issuer; break;
    case 7: v = g_card.start; break;
    case 8: v = g_card.end; break;
    default: return -2;
    }
    if ((int)strlen(v) >= maxLen) return -3;
    memcpy(buffer, v, strlen(v));
    return 0;
}
