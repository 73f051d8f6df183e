/*
 * Stand-in for the licence installer program that comes with the EtherCAT master driver, written
 * for this project. The real installer cannot be had; this one always refuses: it says so and
 * exits with code 1, installing nothing.
 */
#include <stdio.h>

int main(void)
{
    fprintf(stderr, "License installer stand-in: no licence can be installed here; the request is refused.\n");
    return 1;
}
