/* Stand-in: blank placeholder for the runtime library's gxdec.js, which no registry serves. */
