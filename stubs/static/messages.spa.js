/* Stand-in: blank placeholder for the runtime library's messages.spa.js, which no registry serves. */
