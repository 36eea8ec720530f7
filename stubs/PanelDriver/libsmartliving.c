/* Stand-in for smartliving.dll: net_sl_open/net_sl_close, a TCP connection to a SmartLiving panel's LAN board
 * (011 frmCheckConnection declares them; nothing calls them). */
#include <arpa/inet.h>
#include <stdint.h>
#include <sys/socket.h>
#include <unistd.h>

/* The address is dotted ASCII, with or without a terminating NUL. The connection's descriptor, or -1. */
int net_sl_open(uint8_t *IPAdress, int port)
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
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return -1;
    if (connect(fd, (struct sockaddr *)&to, sizeof to) != 0) {
        close(fd);
        return -1;
    }
    return fd;
}

int net_sl_close(int fd)
{
    return fd < 0 ? -1 : close(fd);
}
