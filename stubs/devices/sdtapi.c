/*
 * Stand-in for sdtapi.dll, the SDT interface of the 卡尔 (KR) second-generation ID-card reader used
 * by OBTEDEX.Equipment.IDCard.KR (reader on USB port 1001). Exports only the functions that
 * IDCardOpreation calls; the card is the file idcard.txt in the device folder (see device.h).
 */
#include "device.h"

int SDT_OpenPort(int port)
{
    return port == 1001 ? 0x90 : 0x01;
}

int SDT_ClosePort(int port)
{
    return 0x90;
}

/* 找卡: 0x9F when a card lies on the reader */
int SDT_StartFindIDCard(int port, int *pucIIN, int ifOpen)
{
    struct idcard c;
    if (id_load(&c) != 0) return 0x80;
    *pucIIN = 0;
    return 0x9F;
}

/* 选卡 */
int SDT_SelectIDCard(int port, int *pucSN, int ifOpen)
{
    struct idcard c;
    if (id_load(&c) != 0) return 0x81;
    *pucSN = 0;
    return 0x90;
}

/* 读基本信息到文件: text block (UTF-16LE, 256 bytes) and photo */
int SDT_ReadBaseMsgToFile(int port, const char *txtFile, int *txtLen, const char *photoFile, int *photoLen, int ifOpen)
{
    struct idcard c;
    unsigned char wz[WZ_LEN], *photo;
    size_t len;
    int ok;
    if (id_load(&c) != 0) return 0x41;
    id_to_wz(&c, wz);
    photo = id_photo(&len);
    ok = write_file(txtFile, wz, WZ_LEN) == 0 && write_file(photoFile, photo, len) == 0;
    free(photo);
    if (!ok) return 0x41;
    *txtLen = WZ_LEN;
    *photoLen = (int)len;
    return 0x90;
}
