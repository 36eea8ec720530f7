/* Stand-in for the panel LAN board's discovery answer (011 frmDiscoverySmartLan): a UDP responder that answers the
 * program's hello with the configured panel's fields.
 *
 * frmDiscoverySmartLan broadcasts "hello_spring" to port 5000 (the panel's own LAN board) or "hello_primelan" to port
 * 7000 (the added LAN board, which the settings offer for Centrale5 panels only (inferred: frmAppSettings shows
 * rbLanAdd for type 5 and hides it for 6)), and lists each reply that reaches port 5001 / 7001 as
 * "fw|model|descr|lanfw|port" from the board's address.
 * The responder answers each hello at the sender's address with the environment's
 *   PANEL_FIRMWARE panel firmware (e.g. 4.05)        PANEL_MODEL  model (PX020/PX040 Centrale6, PR060-PR500 Centrale5)
 *   PANEL_DESCR  panel description                   PANEL_LAN_FW the LAN board's firmware
 *   PANEL_PORT   where the panel answers, as libdriver's stand-in takes it (host:port: the port is answered)
 *   PANEL_FAMILY 5 (answers both hellos) or 6 (the first only)
 * All are needed: the window drops empty fields before it splits the reply, which would shift the others.
 *   PANEL_FAMILY=6 PANEL_MODEL=PX040 PANEL_FIRMWARE=4.05 PANEL_DESCR=Demo PANEL_LAN_FW=1.00 PANEL_PORT=127.0.0.1:6004 \
 *     ./discovery_responder
 */
#include <arpa/inet.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>

static const char *setting(const char *name)
{
    const char *value = getenv(name);
    return value && *value && !strchr(value, '|') ? value : NULL;
}

int main(void)
{
    const char *family = setting("PANEL_FAMILY"), *fw = setting("PANEL_FIRMWARE"), *model = setting("PANEL_MODEL"),
               *descr = setting("PANEL_DESCR"), *lanfw = setting("PANEL_LAN_FW"), *port = setting("PANEL_PORT");
    struct { int port, reply_port; const char *hello; } boards[2] = {
        {5000, 5001, "hello_spring"}, {7000, 7001, "hello_primelan"}};
    struct pollfd sockets[2];
    char reply[1024];
    if (!family || (strcmp(family, "5") && strcmp(family, "6")) || !fw || !model || !descr || !lanfw || !port) {
        fprintf(stderr, "set PANEL_FAMILY (5 or 6), PANEL_FIRMWARE, PANEL_MODEL, PANEL_DESCR, PANEL_LAN_FW and PANEL_PORT"
                        " (no '|')\n");
        return 2;
    }
    if (strrchr(port, ':')) port = strrchr(port, ':') + 1;
    snprintf(reply, sizeof reply, "%s|%s|%s|%s|%s", fw, model, descr, lanfw, port);
    int count = strcmp(family, "5") == 0 ? 2 : 1, on = 1;
    for (int i = 0; i < count; i++) {
        struct sockaddr_in at = {0};
        at.sin_family = AF_INET;
        at.sin_port = htons(boards[i].port);
        at.sin_addr.s_addr = htonl(INADDR_ANY);
        sockets[i].fd = socket(AF_INET, SOCK_DGRAM, 0);
        sockets[i].events = POLLIN;
        setsockopt(sockets[i].fd, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
        setsockopt(sockets[i].fd, SOL_SOCKET, SO_BROADCAST, &on, sizeof on);
        if (sockets[i].fd < 0 || bind(sockets[i].fd, (struct sockaddr *)&at, sizeof at) != 0) {
            perror("discovery_responder: bind");
            return 1;
        }
    }
    printf("answering %s on UDP %s with %s\n", count == 2 ? "hello_spring and hello_primelan" : "hello_spring",
           count == 2 ? "5000 and 7000" : "5000", reply);
    fflush(stdout);
    while (poll(sockets, count, -1) > 0)
        for (int i = 0; i < count; i++) {
            char hello[256];
            struct sockaddr_in from;
            socklen_t from_len = sizeof from;
            if (!(sockets[i].revents & POLLIN)) continue;
            ssize_t got = recvfrom(sockets[i].fd, hello, sizeof hello, 0, (struct sockaddr *)&from, &from_len);
            if (got != (ssize_t)strlen(boards[i].hello) || memcmp(hello, boards[i].hello, got) != 0) continue;
            from.sin_port = htons(boards[i].reply_port);
            sendto(sockets[i].fd, reply, strlen(reply), 0, (struct sockaddr *)&from, sizeof from);
            printf("%s from %s: answered on %d\n", boards[i].hello, inet_ntoa(from.sin_addr), boards[i].reply_port);
            fflush(stdout);
        }
    return 0;
}
