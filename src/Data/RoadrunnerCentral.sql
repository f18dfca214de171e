-- RoadrunnerCentral on PostgreSQL, standing in for the SQL Server database: one table for each
-- source the stored procedures read, and each stored procedure the repositories call as a
-- function of the same name and positional parameters. Loading it again changes nothing.

CREATE TABLE IF NOT EXISTS ProHeader
(
    ProNumber integer PRIMARY KEY,
    SpecInst1 text, SpecInst2 text, SpecInst3 text,
    Scac text, Location text, Dest text, Manifest text,
    ProDate text,
    DlvrDate text, -- "0": none, "99999999": open, else a date
    AppointmentDate text, DeliveredDate text, ProjectedDeliveryDate text,
    OriginName text, OriginAddress1 text, OriginAddress2 text,
    OriginCity text, OriginState text, OriginPostalCode text,
    DestinationName text, DestinationAddress1 text, DestinationAddress2 text,
    DestinationCity text, DestinationState text, DestinationPostalCode text,
    BOLNumber text, CustomerNumber text, PONumber text, PickupNumber text,
    Pieces text, Weight text,
    BillToNumber text,
    DRAvail text, BOLReceived text, -- '1' when the delivery receipt / the BOL is on file
    HAWB text
);

-- Dimensionalizer measurements; DMDAT is yyyyMMdd and DMTIM HHmmss.
CREATE TABLE IF NOT EXISTS DMDATA
(
    DMPRO numeric NOT NULL,
    DMCO numeric NOT NULL DEFAULT 0, DMDAT numeric NOT NULL DEFAULT 0, DMTIM numeric NOT NULL DEFAULT 0,
    DMDER numeric NOT NULL DEFAULT 0, DMDNS numeric NOT NULL DEFAULT 0, DMHGT numeric NOT NULL DEFAULT 0,
    DMLEN numeric NOT NULL DEFAULT 0, DMRVL numeric NOT NULL DEFAULT 0, DMVOL numeric NOT NULL DEFAULT 0,
    DMWGT numeric NOT NULL DEFAULT 0, DMWID numeric NOT NULL DEFAULT 0,
    DMFSC text NOT NULL DEFAULT '', DMLOC text NOT NULL DEFAULT '', DMPLC text NOT NULL DEFAULT ''
);

-- Scale weighing history; EHDATE is yyyyMMdd and EHTIME HHmmss.
CREATE TABLE IF NOT EXISTS WIHIST
(
    EHPRO numeric NOT NULL,
    EHCONO numeric NOT NULL DEFAULT 0, EHDATE numeric NOT NULL DEFAULT 0, EHTIME numeric NOT NULL DEFAULT 0,
    EHSCWT numeric NOT NULL DEFAULT 0,
    EHSER text NOT NULL DEFAULT '', EHOPER text NOT NULL DEFAULT '', EHTERM text NOT NULL DEFAULT ''
);

-- Shipment detail lines, marked when dimensioned or weight-inspected.
CREATE TABLE IF NOT EXISTS PRODTL
(
    ProNumber integer NOT NULL,
    Dimensioned boolean NOT NULL DEFAULT false,
    WeightInspected boolean NOT NULL DEFAULT false
);

-- Weight-inspection images, one row each.
CREATE TABLE IF NOT EXISTS WIImage
(
    ProNumber text NOT NULL,
    LXIV1 text
);

-- Weight-inspection forms on file.
CREATE TABLE IF NOT EXISTS WIForm
(
    ProNumber integer NOT NULL
);

CREATE OR REPLACE FUNCTION LTLTrack_GetCoyoteProHeaderByPro(pro integer, flag boolean)
    RETURNS SETOF ProHeader LANGUAGE sql AS
$$ SELECT * FROM ProHeader WHERE ProNumber = pro $$;

CREATE OR REPLACE FUNCTION TT_GetDMDATA(pro integer)
    RETURNS SETOF DMDATA LANGUAGE sql AS
$$ SELECT * FROM DMDATA WHERE DMPRO = pro ORDER BY DMDAT, DMTIM $$;

CREATE OR REPLACE FUNCTION TT_CheckPRODTL_DIM(pro integer)
    RETURNS SETOF PRODTL LANGUAGE sql AS
$$ SELECT * FROM PRODTL WHERE ProNumber = pro AND Dimensioned $$;

CREATE OR REPLACE FUNCTION TT_GetWIHIST(pro integer)
    RETURNS SETOF WIHIST LANGUAGE sql AS
$$ SELECT * FROM WIHIST WHERE EHPRO = pro ORDER BY EHDATE, EHTIME $$;

CREATE OR REPLACE FUNCTION TT_CheckPRODTL_WI(pro integer)
    RETURNS SETOF PRODTL LANGUAGE sql AS
$$ SELECT * FROM PRODTL WHERE ProNumber = pro AND WeightInspected $$;

CREATE OR REPLACE FUNCTION LTLTrack_CheckWI(pro text)
    RETURNS TABLE (LXIV1 text) LANGUAGE sql AS
$$ SELECT i.LXIV1 FROM WIImage i WHERE i.ProNumber = pro $$;

CREATE OR REPLACE FUNCTION TT_RetrieveWIFormByProNumber(pro integer)
    RETURNS SETOF WIForm LANGUAGE sql AS
$$ SELECT * FROM WIForm WHERE ProNumber = pro $$;
