/*
 * Stand-in for the native CAD core (libRALVENOR): what its C files share. See RALVENOR.c.
 */
#ifndef RALVENOR_H
#define RALVENOR_H

#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

/* Every object that the managed side may turn into an RX proxy begins with its class name. */
typedef struct { const char *className; } RxObject;

/* Leaves an exception pending on the managed side; the proxy rethrows it after the call. */
void SetPendingApplicationException(const char *message);
void SetPendingArgumentNullException(const char *message, const char *paramName);

#endif
