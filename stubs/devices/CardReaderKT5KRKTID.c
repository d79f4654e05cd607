/*
 * Stand-in for CardReaderKT5KRKTID.dll, the SDK of the 卡尔 KT8010(A) reader (member cards and ID
 * cards) used by OBTEDEX.Equipment.RFID.KT8010A (and through it IDCard.KRKTID and RFCard.KRKTID). Exports only the
 * functions that code calls; works offline (the vendor DLL decodes ID cards through Kaer's cloud).
 * The cards are rfcard.txt and idcard.txt in the device folder (see device.h).
 */
#include "device.h"

struct kt_dev { int open; };

int KT_Dev_Open(int portType, const char *param, void **dev)
{
    struct kt_dev *d = calloc(1, sizeof *d);
    d->open = 1;
    *dev = d;
    return 0;
}

int KT_Dev_Close(void *dev)
{
    if (!dev) return -1;
    free(dev);
    return 0;
}

/* 蜂鸣 (command 0x09) is the only command the reader answers */
int KT_Dev_SendCommand(void *dev, unsigned char cmd, unsigned char param, const unsigned char *in, int inLen,
                       unsigned char *out, int *outLen, int timeout)
{
    if (!dev) return -1;
    if (cmd != 0x09) return -2;
    *outLen = 0;
    return 0;
}

static int rf_block(void *dev, int bn, char keyType, const unsigned char *key, unsigned char blocks[64][16])
{
    if (!dev) return -1;
    if (bn < 0 || bn > 63) return -3;
    if (rf_load(blocks) != 0) return -4;                          /* 无卡 */
    if (!rf_key_ok(blocks, bn / 4, keyType == 'B', key)) return -5; /* 认证失败 */
    return 0;
}

int KT_Dev_RF_ReadBlock(void *dev, int bn, char keyType, const unsigned char *key, unsigned char *block)
{
    unsigned char blocks[64][16];
    int r = rf_block(dev, bn, keyType, key, blocks);
    if (r == 0) memcpy(block, blocks[bn], 16);
    return r;
}

int KT_Dev_RF_WriteBlock(void *dev, int bn, char keyType, const unsigned char *key, const unsigned char *block)
{
    unsigned char blocks[64][16];
    int r = rf_block(dev, bn, keyType, key, blocks);
    if (r != 0) return r;
    if (bn == 0) return -6;                                       /* 厂商块只读 */
    memcpy(blocks[bn], block, 16);
    return rf_save(blocks) == 0 ? 0 : -7;
}

/* 找身份证 */
int KT_Dev_FindCard(void *dev)
{
    struct idcard c;
    if (!dev) return -1;
    return id_load(&c) == 0 ? 0 : -4;
}

/* 读身份证: text block (UTF-16LE) and the start of the photo */
int KT_Dev_ReadIDCard(void *dev, unsigned char *wz, unsigned char *zp)
{
    struct idcard c;
    unsigned char *photo;
    size_t len;
    if (!dev) return -1;
    if (id_load(&c) != 0) return -4;
    memset(wz, 0, 1024);
    id_to_wz(&c, wz);
    photo = id_photo(&len);
    memset(zp, 0, 1024);
    memcpy(zp, photo, len < 1024 ? len : 1024);
    free(photo);
    return 0;
}

static size_t json_put(char *out, size_t o, size_t cap, const char *key, const char *val, int last)
{
    const char *p;
    o += snprintf(out + o, o < cap ? cap - o : 0, "\"%s\":\"", key);
    for (p = val; *p && o + 2 < cap; p++) {
        if (*p == '"' || *p == '\\') out[o++] = '\\';
        out[o++] = *p;
    }
    o += snprintf(out + o, o < cap ? cap - o : 0, last ? "\"}" : "\",");
    return o;
}

/* 解析身份证文字信息为 JSON (UTF-8); *outLen: capacity in, bytes used out */
int KT_ParseIDCardInfo(const unsigned char *wz, char *out, int *outLen)
{
    struct idcard c;
    size_t o = 1, cap = (size_t)*outLen;
    if (cap < 2) return -8;
    id_from_wz(wz, &c);
    out[0] = '{';
    o = json_put(out, o, cap, "address", c.address, 0);
    o = json_put(out, o, cap, "born", c.birth, 0);
    o = json_put(out, o, cap, "cardNo", c.id, 0);
    o = json_put(out, o, cap, "effectedDate", c.start, 0);
    o = json_put(out, o, cap, "expiredDate", c.end, 0);
    o = json_put(out, o, cap, "issuedAt", c.issuer, 0);
    o = json_put(out, o, cap, "name", c.name, 0);
    o = json_put(out, o, cap, "nation", c.nation, 0);
    o = json_put(out, o, cap, "nationDesc", id_nation_desc(c.nation), 0);
    o = json_put(out, o, cap, "sex", c.sex, 0);
    o = json_put(out, o, cap, "sexDesc", id_sex_desc(c.sex), 1);
    if (o >= cap) return -8;
    *outLen = (int)o;
    return 0;
}
