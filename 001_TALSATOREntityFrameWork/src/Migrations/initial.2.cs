using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace TALSATOR.EntityFramework.Migrations
{
    public partial class initial : Migration
    {
        /// <summary>
        /// Up creates the tables in an order where some foreign keys point at tables created later.
        /// For example, DItems references Invoices and Transfers before either exists. SQLite
        /// stores a foreign key as part of the table definition and checks it only when rows are
        /// written, so the CreateTable order here does not have to follow the dependency graph. Any
        /// later migration that rebuilds one of these tables must keep the same column names the
        /// references name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DItems and Invoices reference each other. An invoice needs a client DItem through
            // FkClientID, and every DItem needs an invoice through FKInvoiceID. DItems and
            // Transfers form the same loop. While foreign keys are enforced, the first rows in
            // these tables can only be written if each reference already resolves at the moment
            // SQLite checks it.
            migrationBuilder.CreateTable(
                name: "DItems",
                columns: table => new
                {
                    DItem_ID = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    JsonValues = table.Column<string>(type: "TEXT", nullable: true),
                    DefinitionID = table.Column<int>(type: "INT(8)", nullable: false),
                    FKInvoiceID = table.Column<int>(type: "INT", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP\n"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    IsValuesChanged = table.Column<bool>(type: "INT", nullable: false),
                    LinkedItemID = table.Column<int>(type: "INT", nullable: true),
                    FKTransferID = table.Column<int>(type: "INT", nullable: true)
                },
                constraints: table =>
                {
                    // DItem_ID is the target of foreign keys from Invoices, InvoiceCharge,
                    // Transfers and WorkOrders, and from DItems itself. Renaming it means changing
                    // every one of those constraints together.
                    table.PrimaryKey("PK_DItems", x => x.DItem_ID);
                    // Cascade means deleting a Definition deletes its DItems. That delete then
                    // continues through the cascades on Invoices and Transfers. It stops with an
                    // error wherever a WorkOrder or a linked child DItem still points at one of
                    // the removed items.
                    table.ForeignKey(
                        name: "FK_DItems_Definitions_DefinitionID",
                        column: x => x.DefinitionID,
                        principalTable: "Definitions",
                        principalColumn: "ID",
                        onDelete: ReferenceAction.Cascade);
                    // Cascade closes the loop with FK_Invoices_DItems_FkClientID. Deleting an
                    // invoice removes its DItems. If one of those items is the client of another
                    // invoice, that invoice goes too, and so on along the chain.
                    table.ForeignKey(
                        name: "FK_DItems_Invoices_FKInvoiceID",
                        column: x => x.FKInvoiceID,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferenceAction.Cascade);
                    // This self-reference backs the "children" collection. With Restrict, a DItem
                    // that other items name in LinkedItemID cannot be deleted until those items
                    // are relinked or removed. LinkedItemID is nullable, so a top-level item
                    // simply leaves it empty.
                    table.ForeignKey(
                        name: "FK_DItems_DItems_LinkedItemID",
                        column: x => x.LinkedItemID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Restrict);
                    // FKTransferID is optional. Restrict blocks deleting a Transfer while any
                    // DItem still points at it, even though the Transfer itself cascades from its
                    // client DItem.
                    table.ForeignKey(
                        name: "FK_DItems_Transfers_FKTransferID",
                        column: x => x.FKTransferID,
                        principalTable: "Transfers",
                        principalColumn: "ID",
                        onDelete: ReferenceAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "Invoices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkClientID = table.Column<int>(type: "INT", nullable: false),
                    FinalCharges = table.Column<double>(type: "DOUBLE", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    ReleaseDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    SubmittedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Invoices", x => x.Id);
                    // Every invoice must name an existing client DItem. Deleting that DItem
                    // deletes the invoice. Through FK_DItems_Invoices_FKInvoiceID, it also deletes
                    // every DItem filed under that invoice, and InvoiceCharge rows follow by
                    // cascade.
                    table.ForeignKey(
                        name: "FK_Invoices_DItems_FkClientID",
                        column: x => x.FkClientID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "InvoiceCharge",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkItemID = table.Column<int>(type: "INT", nullable: true),
                    Quantity = table.Column<double>(type: "DOUBLE", nullable: false),
                    Discount = table.Column<double>(type: "DOUBLE", nullable: false),
                    FkInvoiceID = table.Column<int>(type: "INT", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "Order No"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceCharge", x => x.Id);
                    // InvoiceCharge rows belong to exactly one invoice and go with it on delete.
                    // This differs from InvoiceSpecialCharges, which block the delete instead.
                    table.ForeignKey(
                        name: "FK_InvoiceCharge_Invoices_FkInvoiceID",
                        column: x => x.FkInvoiceID,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferenceAction.Cascade);
                    // FkItemID is nullable, so a charge may stand without an item. When it is set,
                    // the item cannot be deleted while the charge exists. That also makes any
                    // cascade reaching that DItem fail rather than skip it.
                    table.ForeignKey(
                        name: "FK_InvoiceCharge_DItems_FkItemID",
                        column: x => x.FkItemID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Restrict);
                });

            migrationBuilder.CreateTable(
                name: "InvoiceSpecialCharges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkInvoice = table.Column<int>(type: "INT", nullable: true),
                    Discount = table.Column<double>(type: "DOUBLE", nullable: false),
                    AdditionalCharge = table.Column<double>(type: "DOUBLE", nullable: false),
                    Notes = table.Column<string>(type: "NVARCHAR", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceSpecialCharges", x => x.Id);
                    // FkInvoice is nullable and uses Restrict. A special charge may exist with no
                    // invoice. An invoice that still has special charges cannot be deleted, so
                    // detach or delete them first.
                    table.ForeignKey(
                        name: "FK_InvoiceSpecialCharges_Invoices_FkInvoice",
                        column: x => x.FkInvoice,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferenceAction.Restrict);
                });

            // None of the ordre_* detail tables declares a foreign key. sr_ID, sr_id, operationId
            // and srID are plain integers that the database never checks, so orphaned rows are
            // possible and must be handled by the code that reads them. The deleted flag is a
            // non-null boolean kept alongside the created and updated audit columns.
            migrationBuilder.CreateTable(
                name: "ordre_attachs",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    sr_ID = table.Column<int>(type: "INT", nullable: true),
                    filename = table.Column<string>(type: "TEXT", nullable: true),
                    description = table.Column<string>(type: "TEXT", nullable: true),
                    isTransaction = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    isStamping = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    size = table.Column<int>(type: "INT", nullable: true),
                    path = table.Column<string>(type: "TEXT", nullable: true),
                    fullFileName = table.Column<string>(type: "TEXT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_attachs", x => x.id));

            // device_id and status are free text with no length limit. softReset is a nullable
            // integer, so readers must handle a missing value.
            migrationBuilder.CreateTable(
                name: "ordre_devices",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    sr_id = table.Column<int>(type: "INT", nullable: true),
                    device_id = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<string>(type: "TEXT", nullable: true),
                    softReset = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_devices", x => x.id));

            migrationBuilder.CreateTable(
                name: "ordre_infoes",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    operationId = table.Column<int>(type: "INT", nullable: true),
                    partName = table.Column<string>(type: "TEXT", nullable: true),
                    process = table.Column<string>(type: "TEXT", nullable: true),
                    infoItem = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_infoes", x => x.id));

            // currentQty and newQty are stored as TEXT, not numbers. Comparing or summing them
            // needs an explicit conversion, and an empty or non-numeric value has to be expected.
            migrationBuilder.CreateTable(
                name: "ordre_parts",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    operationId = table.Column<int>(type: "INT", nullable: true),
                    partName = table.Column<string>(type: "TEXT", nullable: true),
                    status = table.Column<int>(type: "INT", nullable: true),
                    defective = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    currentQty = table.Column<string>(type: "TEXT", nullable: true),
                    newQty = table.Column<string>(type: "TEXT", nullable: true),
                    replacedOld = table.Column<string>(type: "TEXT", nullable: true),
                    reason = table.Column<string>(type: "TEXT", nullable: true),
                    createdDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    createdId = table.Column<int?>(type: "INT", nullable: true),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime?>(type: "TIMESTAMP", nullable: true),
                    updatedId = table.Column<int?>(type: "INT", nullable: true),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordre_parts", x => x.id));

            // createdDatev, workflowFK and workflowTypeFK are non-null and have no default. Every
            // insert must supply them, or SQLite rejects the row.
            migrationBuilder.CreateTable(
                name: "ordreevents",
                columns: table => new
                {
                    id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    srID = table.Column<int>(type: "INT", nullable: true),
                    valuesv = table.Column<string>(type: "TEXT", nullable: true),
                    createdDatev = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    userIDv = table.Column<int>(type: "INT", nullable: true),
                    workflowFK = table.Column<int>(type: "INT", nullable: false),
                    workflowTypeFK = table.Column<int>(type: "INT", nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_ordreevents", x => x.id));

            // Each value row must belong to an existing Definition and is deleted with it.
            // LastModified uses a DATE column type, while the other tables use TIMESTAMP.
            migrationBuilder.CreateTable(
                name: "Values",
                columns: table => new
                {
                    ID = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Text = table.Column<string>(type: "NVARCHAR", nullable: true),
                    DefinitionId = table.Column<int>(type: "INT", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CATEGORY:\"Value\" VALUE:\"{\"Id\":24,\"Name\":\"DefinitionCategory\"}\" COPYTOENTITIES:\"true\" NOCOPYTOENTITIES:\"false\" "),
                    LastModified = table.Column<DateTime>(type: "DATE", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Values", x => x.ID);
                    table.ForeignKey(
                        name: "FK_Values_Definitions_DefinitionId",
                        column: x => x.DefinitionId,
                        principalTable: "Definitions",
                        principalColumn: "ID",
                        onDelete: ReferenceAction.Cascade);
                });

            // Deleting a row from the status, order type or priority table deletes every order
            // that uses it, because those three references cascade. assetTypeId is nullable and
            // has no delete action given.
            migrationBuilder.CreateTable(
                name: "ordres",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    assigneF_KEY = table.Column<int>(type: "INT", nullable: true),
                    StartDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    legacyInfo = table.Column<string>(type: "TEXT", nullable: true),
                    legacyId = table.Column<int>(type: "INT", nullable: true),
                    EndDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    Direction = table.Column<int>(type: "INT", nullable: false),
                    OrderStatus = table.Column<int>(type: "INT", nullable: false),
                    priority = table.Column<int>(type: "INT", nullable: false),
                    taskServiceId = table.Column<int>(type: "INT", nullable: true),
                    requestTypeId = table.Column<int>(type: "INT", nullable: true),
                    assetTypeId = table.Column<int>(type: "INT", nullable: true),
                    requestingMinistry = table.Column<int>(type: "INT", nullable: true),
                    createdDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    createdId = table.Column<int>(type: "INT", nullable: false),
                    createdName = table.Column<string>(type: "TEXT", nullable: true),
                    updateddDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false),
                    updatedId = table.Column<int>(type: "INT", nullable: false),
                    updatedName = table.Column<string>(type: "TEXT", nullable: true),
                    deleted = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    TypeOrderSource = table.Column<int>(type: "INT", nullable: false),
                    receptionRejectionReason = table.Column<string>(type: "TEXT", nullable: true),
                    solution = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    complateDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true),
                    OrderSummary = table.Column<string>(type: "TEXT", nullable: true),
                    FinancialStatus = table.Column<int>(type: "INT", nullable: false),
                    GroupingCode = table.Column<string>(type: "TEXT", nullable: true),
                    contractNO = table.Column<string>(type: "TEXT", nullable: true),
                    tasks = table.Column<string>(type: "TEXT", nullable: true),
                    FinancialApproval = table.Column<bool>(type: "TINYINT(1)", nullable: false),
                    OrderOrigin = table.Column<int>(type: "INT", nullable: false),
                    complated_by = table.Column<int>(type: "INT", nullable: true)
                },
                constraints: table =>
                {
                    // Id is the key that IO.FkSrid refers to in the model. The detail tables'
                    // sr_ID columns carry the same kind of number without a constraint.
                    table.PrimaryKey("PK_ordres", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ordres_ordre_assetTypes_assetTypeId",
                        column: x => x.assetTypeId,
                        principalTable: "ordre_assetTypes",
                        principalColumn: "id");
                    table.ForeignKey(
                        name: "FK_ordres_ordre_orderTypes_TypeOrderSource",
                        column: x => x.TypeOrderSource,
                        principalTable: "ordre_orderTypes",
                        principalColumn: "id",
                        onDelete: ReferenceAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ordres_ordre_priorities_priority",
                        column: x => x.priority,
                        principalTable: "ordre_priorities",
                        principalColumn: "id",
                        onDelete: ReferenceAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ordres_ordre_statuses_OrderStatus",
                        column: x => x.OrderStatus,
                        principalTable: "ordre_statuses",
                        principalColumn: "id",
                        onDelete: ReferenceAction.Cascade);
                });

            // Each transfer must name an existing client DItem and is deleted with it. DItems that
            // point at the transfer through FKTransferID then block that cascade with Restrict.
            migrationBuilder.CreateTable(
                name: "Transfers",
                columns: table => new
                {
                    ID = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FkClientID = table.Column<int>(type: "INT(10)", nullable: false),
                    Name = table.Column<string>(type: "VARCHAR(50)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Transfers", x => x.ID);
                    table.ForeignKey(
                        name: "FK_Transfers_DItems_FkClientID",
                        column: x => x.FkClientID,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Cascade);
                });

            // WorkOrders holds two references into DItems, one for the client and one named
            // DefintionId, plus an optional invoice.
            migrationBuilder.CreateTable(
                name: "WorkOrders",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INT", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ClientId = table.Column<int>(type: "INT", nullable: false),
                    DefintionId = table.Column<int>(type: "INT", nullable: false),
                    WorkOrderNo = table.Column<string>(type: "NVARCHAR(10)", nullable: true),
                    FKInvoice = table.Column<int>(type: "INT", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TIMESTAMP", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP"),
                    LastModified = table.Column<DateTime>(type: "TIMESTAMP", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WorkOrders", x => x.Id);
                    // Restrict on both DItems references means a DItem used by any work order
                    // cannot be deleted. This includes deletes that arrive by cascade from
                    // Definitions or Invoices, so the work orders must be removed or repointed
                    // first.
                    table.ForeignKey(
                        name: "FK_WorkOrders_DItems_ClientId",
                        column: x => x.ClientId,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Restrict);
                    table.ForeignKey(
                        name: "FK_WorkOrders_DItems_DefintionId",
                        column: x => x.DefintionId,
                        principalTable: "DItems",
                        principalColumn: "DItem_ID",
                        onDelete: ReferenceAction.Restrict);
                    // FKInvoice is optional. An invoice referenced by a work order cannot be
                    // deleted, even though the invoice's own charges and DItems would cascade.
                    table.ForeignKey(
                        name: "FK_WorkOrders_Invoices_FKInvoice",
                        column: x => x.FKInvoice,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferenceAction.Restrict);
                });

            // SQLite does not index child foreign key columns automatically. Without these
            // indexes, every delete or key change on a parent row scans the whole child table to
            // enforce the Cascade and Restrict rules above.
            migrationBuilder.CreateIndex(
                name: "IX_DItems_DefinitionID",
                table: "DItems",
                column: "DefinitionID");

            migrationBuilder.CreateIndex(
                name: "IX_DItems_FKInvoiceID",
                table: "DItems",
                column: "FKInvoiceID");

            migrationBuilder.CreateIndex(
                name: "IX_DItems_FKTransferID",
                table: "DItems",
                column: "FKTransferID");

            migrationBuilder.CreateIndex(
                name: "IX_DItems_LinkedItemID",
                table: "DItems",
                column: "LinkedItemID");

            migrationBuilder.CreateIndex(
                name: "IX_Invoices_FkClientID",
                table: "Invoices",
                column: "FkClientID");

            migrationBuilder.CreateIndex(
                name: "IX_InvoiceCharge_FkInvoiceID",
                table: "InvoiceCharge",
                column: "FkInvoiceID");

            migrationBuilder.CreateIndex(
                name: "IX_InvoiceCharge_FkItemID",
                table: "InvoiceCharge",
                column: "FkItemID");

            migrationBuilder.CreateIndex(
                name: "IX_InvoiceSpecialCharges_FkInvoice",
                table: "InvoiceSpecialCharges",
                column: "FkInvoice");

            migrationBuilder.CreateIndex(
                name: "IX_Values_DefinitionId",
                table: "Values",
                column: "DefinitionId");

            // The four ordres indexes match the four declared references. The other integer
            // columns on ordres, such as taskServiceId, have no index.
            migrationBuilder.CreateIndex(
                name: "IX_ordres_assetTypeId",
                table: "ordres",
                column: "assetTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_OrderStatus",
                table: "ordres",
                column: "OrderStatus");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_priority",
                table: "ordres",
                column: "priority");

            migrationBuilder.CreateIndex(
                name: "IX_ordres_TypeOrderSource",
                table: "ordres",
                column: "TypeOrderSource");

            migrationBuilder.CreateIndex(
                name: "IX_Transfers_FkClientID",
                table: "Transfers",
                column: "FkClientID");

            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_ClientId",
                table: "WorkOrders",
                column: "ClientId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_DefintionId",
                table: "WorkOrders",
                column: "DefintionId");

            migrationBuilder.CreateIndex(
                name: "IX_WorkOrders_FKInvoice",
                table: "WorkOrders",
                column: "FKInvoice");
        }

        /// <summary>
        /// In SQLite, dropping a table while foreign keys are enforced first deletes its rows
        /// implicitly, so cascades and Restrict checks run during the drop. Tables that hold
        /// references are therefore dropped before the tables they point at, as far as the
        /// DItems–Invoices loop allows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // InvoiceCharge goes first because it references both Invoices and DItems.
            migrationBuilder.DropTable(
                name: "InvoiceCharge");

            // InvoiceSpecialCharges must be gone before Invoices, because its Restrict reference
            // would block the rows being removed from Invoices.
            migrationBuilder.DropTable(
                name: "InvoiceSpecialCharges");

            migrationBuilder.DropTable(
                name: "ordre_attachs");

            migrationBuilder.DropTable(
                name: "ordre_devices");

            migrationBuilder.DropTable(
                name: "ordre_infoes");

            migrationBuilder.DropTable(
                name: "ordre_parts");

            migrationBuilder.DropTable(
                name: "ordreevents");

            migrationBuilder.DropTable(
                name: "Values");

            migrationBuilder.DropTable(
                name: "ordres");

            migrationBuilder.DropTable(
                name: "Transfers");

            // WorkOrders is dropped before DItems and Invoices. Its Restrict references would
            // otherwise reject the implicit row deletes on both.
            migrationBuilder.DropTable(
                name: "WorkOrders");

            // DItems and Invoices point at each other, so one must be dropped while the other
            // still references it. Dropping DItems first relies on the remaining cascades clearing
            // the dependent rows.
            migrationBuilder.DropTable(
                name: "DItems");

            migrationBuilder.DropTable(
                name: "Invoices");
        }
    }
}
