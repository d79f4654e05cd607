/*
 * Stand-in for termb.dll, the SDK of the TY second-generation ID-card reader used by
 * OBTEDEX.Equipment.IDCard.TY. Exports only the functions that code calls. Like the vendor DLL it
 * writes wz.txt and xp.wlt beside the running exe (Application.StartupPath); the card is the file
 * idcard.txt in the device folder (see device.h). The "wlt" here holds the photo as a BMP, so
 * GetBmpPhoto decodes it by copying it to zp.bmp.
 */
#include "device.h"

static int g_open = 0;

int InitCommExt(void)
{
    g_open = 1;
    return 1001;
}

int CloseComm(void)
{
    g_open = 0;
    return 1;
}

/* 卡认证: 1 when a card lies on the reader */
int Authenticate(void)
{
    struct idcard c;
    return g_open && id_load(&c) == 0 ? 1 : 0;
}

/* 读卡内容: writes wz.txt and xp.wlt beside the exe */
int Read_Content(int active)
{
    struct idcard c;
    unsigned char wz[WZ_LEN], *photo;
    char dir[4096], path[4200];
    size_t len;
    int ok;
    if (!g_open || id_load(&c) != 0) return 0;
    id_to_wz(&c, wz);
    dev_exe_dir(dir, sizeof dir);
    snprintf(path, sizeof path, "%s/wz.txt", dir);
    ok = write_file(path, wz, WZ_LEN) == 0;
    photo = id_photo(&len);
    snprintf(path, sizeof path, "%s/xp.wlt", dir);
    ok = ok && write_file(path, photo, len) == 0;
    free(photo);
    return ok ? 1 : 0;
}

/* 照片解码: wlt -> zp.bmp in the same folder */
int GetBmpPhoto(const char *wltFile)
{
    char path[4200], *slash;
    unsigned char *buf;
    long len;
    FILE *f = fopen(wltFile, "rb");
    if (!f) return 0;
    fseek(f, 0, SEEK_END);
    len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(len > 0 ? len : 1);
    len = (long)fread(buf, 1, len, f);
    fclose(f);
    snprintf(path, sizeof path, "%s", wltFile);
    slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? slash + 1 - path : 0), "zp.bmp");
    len = write_file(path, buf, len) == 0 ? 1 : 0;
    free(buf);
    return (int)len;
}
