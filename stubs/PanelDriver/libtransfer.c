/* Stand-in for transfer.dll: the voice image's conversions between the voice board's format versions, the LAN link
 * open_w/close_w, and the GPRS server state the settings window shows.
 *
 * - transfer_message_fm_N_to_M (Centrale6 Living_Messaggi.TransferMessage, frmScriviMessaggi): the voice image's layout is
 *   the one the Messaggi stand-in keeps (libMessaggi.c: a table of 10-byte entries, start/end/coding, then the bodies)
 *   in every format version the code names (inferred: Comm reads and writes that one table whatever the version);
 *   format 1 holds 400 messages and the later ones 485 (Living_Messaggi.ScriviMessaggiVocaliSuScheda). The layouts
 *   agree, so each conversion copies the 4,325,376-byte image through (vect_in and vect_out may be one buffer), and
 *   1 to 2 leaves the 85 messages format 2 adds void.
 *   nomefile (the default message file, an empty path from every caller) is not read. 0 is success.
 * - open_w(address, password, port) opens a TCP link to the board and close_w closes it (frmCheckConnection declares
 *   them; nothing calls them); the password is not sent, as no caller shows what the board expects of it.
 * - server_status_sl_gprs is the GPRS server's state, which the panel driver's server_on/off_sl_gprs set: it asks
 *   libdriver.so beside this library; without it no server runs (0). */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define SIZE_IMAGE 4325376
#define ENTRY 10

static uint8_t copy_image(const uint8_t *in, uint8_t *out)
{
    if (!in || !out) return 1;
    memmove(out, in, SIZE_IMAGE);
    return 0;
}

uint8_t transfer_message_fm_1_to_2(uint8_t *vect_in, uint8_t *vect_out, uint8_t *nomefile)
{
    if (copy_image(vect_in, vect_out)) return 1;
    memset(vect_out + 400 * ENTRY, 0, (485 - 400) * ENTRY);
    return 0;
}

uint8_t transfer_message_fm_2_to_3(uint8_t *vect_in, uint8_t *vect_out, uint8_t *nomefile)
{
    return copy_image(vect_in, vect_out);
}

uint8_t transfer_message_fm_3_to_4(uint8_t *vect_in, uint8_t *vect_out, uint8_t *nomefile)
{
    return copy_image(vect_in, vect_out);
}

uint8_t transfer_message_fm_4_to_5(uint8_t *vect_in, uint8_t *vect_out, uint8_t *nomefile)
{
    return copy_image(vect_in, vect_out);
}

static int link_fd = -1;

static int close_link(void)
{
    if (link_fd < 0) return -1;
    close(link_fd);
    link_fd = -1;
    return 0;
}

int close_w(void)
{
    return close_link();
}

/* The address is dotted ASCII, with or without a terminating NUL. 0 once connected, -1 otherwise. */
int open_w(uint8_t *IPAdress, uint8_t *pass, int port)
{
    char ip[16];
    int i = 0;
    struct sockaddr_in to = {0};
    if (!IPAdress || port <= 0 || port > 65535) return -1;
    while (i < 15 && ((IPAdress[i] >= '0' && IPAdress[i] <= '9') || IPAdress[i] == '.')) ip[i] = IPAdress[i], i++;
    ip[i] = 0;
    to.sin_family = AF_INET;
    to.sin_port = htons(port);
    if (inet_pton(AF_INET, ip, &to.sin_addr) != 1) return -1;
    close_link();
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return -1;
    if (connect(fd, (struct sockaddr *)&to, sizeof to) != 0) {
        close(fd);
        return -1;
    }
    link_fd = fd;
    return 0;
}

static uint8_t no_server(void)
{
    return 0;
}

uint8_t server_status_sl_gprs(void)
{
    Dl_info self;
    char path[4096];
    if (!dladdr((void *)no_server, &self) || !self.dli_fname) return 0;
    snprintf(path, sizeof path, "%s", self.dli_fname);
    char *name = strrchr(path, '/');
    name = name ? name + 1 : path;
    snprintf(name, sizeof path - (name - path), "libdriver.so");
    void *driver = dlopen(path, RTLD_NOW);
    uint8_t (*status)(void) = driver ? (uint8_t (*)(void))dlsym(driver, "server_status_sl_gprs") : NULL;
    uint8_t state = (status ? status : no_server)();
    if (driver) dlclose(driver);
    return state;
}
