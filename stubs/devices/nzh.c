/*
 * Stand-in for nzh.dll, the SDK of the 美和 (MHKB) USB PIN pad used by
 * OBTEDEX.Equipment.CipherKeyboard.MHKB. Exports only the functions that code calls; the PIN
 * "typed" on the pad is the file pin.txt in the device folder (see device.h).
 */
#include "device.h"

static int g_passlen = 6, g_open = 0;

/* USB 连接：键盘只能被连接一次，未 kb_unlink_usb 前再连接失败 */
int kb_link_usb(void)
{
    if (g_open) return 0;
    g_open = 1;
    return 1;
}

int kb_unlink_usb(void)
{
    if (!g_open) return 1;
    g_open = 0;
    return 0;
}

int kb_set_des_mode(int modex)
{
    return g_open && (modex == 0 || modex == 1) ? 0 : 1;
}

int kb_setpasslen(int passlen)
{
    if (passlen < 1 || passlen > 12) return 1;
    g_passlen = passlen;
    return 0;
}

/* 取密码: waits up to timeout seconds for pin.txt, returns at most passlen digits */
int kb_getpin(char *rdata, int timeout)
{
    char path[4200], line[64];
    int waited, n = 0;
    FILE *f = NULL;
    rdata[0] = 0;
    if (!g_open) return 1;
    dev_path(path, sizeof path, "pin.txt");
    for (waited = 0; !(f = fopen(path, "r")) && waited < timeout * 10; waited++) usleep(100000);
    if (!f) return 2;
    if (fgets(line, sizeof line, f))
        while (line[n] >= '0' && line[n] <= '9' && n < g_passlen) { rdata[n] = line[n]; n++; }
    rdata[n] = 0;
    fclose(f);
    return 0;
}

/* 关闭串口（kb_open_port 打开的）；不关 USB 连接 */
void kb_close_port(void)
{
}

int kb_closepad(void)
{
    return 0;
}
