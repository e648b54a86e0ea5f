/*
 * Stand-in for the board, a device: it opens a pseudo-terminal, links it to the port path named
 * on its command line, and answers there as the board's boot loader answers the download dialog
 * (frm_download). The bytes of the program frames it receives, in order, are its image: it
 * writes them to the image file named on its command line after every frame ('e' empties it).
 * When a program connects and says nothing for a second, it sends one line of text, as a running
 * program's debug() calls would.
 *
 * Usage: board-standin PORT IMAGE
 */
#define _XOPEN_SOURCE 600
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <termios.h>
#include <unistd.h>

static int master;
static unsigned char image[65536];
static long imageLength;

/* The next byte from the port, or -1 when the program has closed it. */
static int next(void)
{
    struct pollfd p = { master, POLLIN, 0 };
    unsigned char c;

    if (poll(&p, 1, -1) < 1 || !(p.revents & POLLIN) || read(master, &c, 1) != 1)
    {
        return -1;
    }
    return c;
}

static void reply(const char *data, int length)
{
    write(master, data, length);
}

static void saveImage(const char *path)
{
    FILE *f = fopen(path, "wb");

    fwrite(image, 1, imageLength, f);
    fclose(f);
}

static void command(int c, const char *imagePath)
{
    int high, low, size;

    switch (c)
    {
        case 0x1b:
            break;
        case 'S':
            reply("SRCBOOT", 7);
            break;
        case 'V':
            reply("10", 2);
            break;
        case 'T':
            if (next() < 0) return;
            reply("\r", 1);
            break;
        case 'b':
            reply("Y\x01\x00", 3);
            break;
        case 'e':
            imageLength = 0;
            saveImage(imagePath);
            reply("\r", 1);
            break;
        case 'A':
            if (next() < 0 || next() < 0) return;
            reply("\r", 1);
            break;
        case 'B':
            high = next();
            low = next();
            if (high < 0 || low < 0 || next() < 0) return;
            for (size = high * 256 + low; size > 0; size--)
            {
                if ((c = next()) < 0) return;
                if (imageLength < (long)sizeof image) image[imageLength++] = c;
            }
            saveImage(imagePath);
            reply("\r", 1);
            break;
        default:
            reply("?", 1);
            break;
    }
}

int main(int argc, char **argv)
{
    struct pollfd p;
    int connected = 0, talked = 0, idle = 0, slave;

    if (argc != 3)
    {
        fprintf(stderr, "usage: %s PORT IMAGE\n", argv[0]);
        return 2;
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) < 0 || unlockpt(master) < 0)
    {
        perror("posix_openpt");
        return 1;
    }
    /* Opened and closed once, the terminal reports a hang-up until a program opens it. */
    close(open(ptsname(master), O_RDWR | O_NOCTTY));
    unlink(argv[1]);
    if (symlink(ptsname(master), argv[1]) < 0)
    {
        perror(argv[1]);
        return 1;
    }
    for (;;)
    {
        p.fd = master;
        p.events = POLLIN;
        poll(&p, 1, 100);
        if ((p.revents & POLLHUP) && !(p.revents & POLLIN))
        {
            /* No program has the port open; what it left unread is lost, as on a serial port. */
            if (connected)
            {
                slave = open(ptsname(master), O_RDWR | O_NOCTTY | O_NONBLOCK);
                tcflush(slave, TCIFLUSH);
                close(slave);
            }
            connected = 0;
            usleep(100000);
            continue;
        }
        if (!connected)
        {
            connected = 1;
            talked = 0;
            idle = 0;
        }
        if (p.revents & POLLIN)
        {
            talked = 1;
            command(next(), argv[2]);
        }
        else if (!talked && ++idle >= 10)
        {
            reply("Board is running\r\n", 18);
            talked = 1;
        }
    }
}
